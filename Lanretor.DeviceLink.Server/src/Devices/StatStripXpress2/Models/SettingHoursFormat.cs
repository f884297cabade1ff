/*
 * Clock format setting, with 12-hour as 0 and 24-hour as 1.
 */
namespace Lanretor.DeviceLink.Server.Devices.StatStripXpress2.Models;

public enum SettingHoursFormat : int
{
    Hour12 = 0,
    Hour24 = 1,
}
