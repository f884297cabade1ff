/*
 * Contract for models that carry a settable sequence of LogFileRecord entries.
 */
using System.Collections.Generic;

namespace Lanretor.DeviceLink.Server.Devices.VitaloJak2.Models;

interface ILogRecordContainer
{
    IEnumerable<LogFileRecord> Records { get; set; }
}
