/*
 * Network device context whose Description, unlike Id and Name, is settable.
 */
namespace Lanretor.DeviceLink.Server.Middleware.Devices;

public interface INetworkDeviceContext : IDeviceContext
{
    string Description { get; set; }
}
