/*
 * Measurement unit setting, with mgd_L as 0 and mmol_L as 1.
 */
namespace Lanretor.DeviceLink.Server.Devices.StatStripXpress2.Models;

public enum SettingUnit : int
{
    mgd_L = 0,
    mmol_L = 1,
}
