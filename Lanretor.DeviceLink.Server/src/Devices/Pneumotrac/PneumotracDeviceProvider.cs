/*
 * Recognises a Pneumotrac from a serial device context's name and creates the stub device. Any
 * other context returns false and leaves the device null.
 */
using Microsoft.Extensions.Logging;
using Lanretor.DeviceLink.Server.Middleware.Devices;

namespace Lanretor.DeviceLink.Server.Devices.Pneumotrac
{
    public class PneumotracDeviceProvider : IDeviceProvider
    {
        private ILogger<PneumotracDevice> Logger { get; set; }

        public PneumotracDeviceProvider(ILogger<PneumotracDevice> logger)
        {
            Logger = logger;
        }

        public bool TryCreateDevice(IDeviceContext context, out IDevice device)
        {
            device = null;

            if (context is not ISerialDeviceContext)
            {
                return false;
            }

            // Contains is a case-sensitive substring match, so a name that holds this text
            // anywhere matches.
            if (!context.Name.Contains(@"Lanretor USB Pneumotrac"))
            {
                return false;
            }   
            
            device = new PneumotracDevice();

            return true;
        }
    }
}
