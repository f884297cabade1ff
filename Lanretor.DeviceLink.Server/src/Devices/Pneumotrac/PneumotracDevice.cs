/*
 * A Pneumotrac device stub that reports empty serial, hardware, firmware and connection strings,
 * always reports Ready, and has nothing to dispose.
 */
using Lanretor.DeviceLink.Server.Middleware.Devices;

namespace Lanretor.DeviceLink.Server.Devices.Pneumotrac
{
    public class PneumotracDevice : IDevice
    {
        public DeviceType Type => DeviceType.Pneumotrac;

        public string Serial => string.Empty;

        public string Hardware => string.Empty;

        public string Firmware => string.Empty;

        public string Connection => string.Empty;

        public DeviceStatus Status => DeviceStatus.Ready;

        public void Dispose()
        {
        }
    }
}
