/*
 * Tries to build a device from a context, using the bool-plus-out pattern.
 */
namespace Lanretor.DeviceLink.Server.Middleware.Devices;

public interface IDeviceProvider
{
    bool TryCreateDevice(IDeviceContext context, out IDevice device);
}
