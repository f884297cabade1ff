/*
 * Settable holder for a network device's id, name and description.
 */
namespace Lanretor.DeviceLink.Server.Middleware.Devices
{
    public class NetworkDeviceContext : INetworkDeviceContext
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }
    }
}
