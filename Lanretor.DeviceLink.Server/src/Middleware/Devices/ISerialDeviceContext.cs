/*
 * Device context reached through a port given by name as a string.
 */
namespace Lanretor.DeviceLink.Server.Middleware.Devices;

public interface ISerialDeviceContext : IDeviceContext
{
    string Port { get; }
}
