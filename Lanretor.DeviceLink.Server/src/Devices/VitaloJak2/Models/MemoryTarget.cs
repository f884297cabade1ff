/*
 * Selects internal memory (0) or external memory (1) as an int.
 */
namespace Lanretor.DeviceLink.Server.Devices.VitaloJak2.Models;

public enum MemoryTarget : int
{
    Internal = 0,
    External = 1,
}
