/*
 * Settable data for a serial device. The Windows provider fills Id, Name and Port, and leaves
 * Vendor and Product unset.
 */
namespace Lanretor.DeviceLink.Server.Middleware.Devices
{
    public class SerialDeviceContext : ISerialDeviceContext
    {
        public string Id { get; set; }


        public string Name { get; set; }

        public string Port { get; set; }

        public string Vendor { get; set; }

        public string Product { get; set; }
    }
}
