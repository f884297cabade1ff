/*
 * Holds audit trail log records; Records starts as an empty list rather than null.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Lanretor.DeviceLink.Server.Devices.VitaloJak2.Models;

public class AuditTrail : ILogRecordContainer
{
    public AuditTrail()
    {
        Records = new List<LogFileRecord>();
    }

    public IEnumerable<LogFileRecord> Records { get; set; }
}
