/*
 * Pass and Fail take the character codes of 'P' and 'F' as their values.
 */
namespace Lanretor.DeviceLink.Server.Devices.StatStripXpress2.Models;

internal enum SuccessResult : int
{
    Pass = (int)'P',
    Fail = (int)'F',
}
