/*
 * Date order setting, with month-first as 0 and day-first as 1.
 */
namespace Lanretor.DeviceLink.Server.Devices.StatStripXpress2.Models;

public enum SettingDateFormat : int
{
    MonthFirst = 0,
    DayFirst = 1,
}
