/*
 * Context for a simulated device, naming which DeviceType it imitates.
 */
namespace Lanretor.DeviceLink.Server.Middleware.Devices;

public interface ISimulatorDeviceContext : IDeviceContext
{
    DeviceType DeviceType { get; }
}
