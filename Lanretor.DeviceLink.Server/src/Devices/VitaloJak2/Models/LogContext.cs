/*
 * Log source stored as an int: device 0, clinician 1, device_link 2.
 */
namespace Lanretor.DeviceLink.Server.Devices.VitaloJak2.Models;

public enum LogContext : int
{
    device = 0,
    clinician = 1,
    device_link = 2,
}
