/*
 * Log records kept alongside a subject number and microphone and sensor identifiers; Records
 * starts as an empty list rather than null.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Lanretor.DeviceLink.Server.Devices.VitaloJak2.Models;

public class LogFile : ILogRecordContainer
{
    public LogFile()
    {
        Records = new List<LogFileRecord>();
    }

    public string SubjectNumber { get; set; }

    public string MicrophoneIdentifier { get; set; }

    public string SensorIdentifier { get; set; }

    public IEnumerable<LogFileRecord> Records { get; set; }
}
