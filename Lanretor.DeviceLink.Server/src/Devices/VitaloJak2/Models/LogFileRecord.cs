/*
 * One log entry: a timestamp, a context string, an event code and two data strings.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Lanretor.DeviceLink.Server.Devices.VitaloJak2.Models;

public class LogFileRecord
{
    public DateTime DateTime { get; set; }

    public string Context { get; set; }

    public LogEventCode EventCode { get; set; }

    public string Data1 { get; set; }

    public string Data2 { get; set; }
}
