/*
 * Identifies a device by an Id and a display name.
 */
namespace Lanretor.DeviceLink.Server.Middleware.Devices;

public interface IDeviceContext
{
    string Id { get; }

    string Name { get; }
}
