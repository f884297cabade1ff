/*
 * Creates a StatStripXpress2 simulator only for simulator contexts that request that device type,
 * passing it this provider's logger. Any other context returns false and leaves the device null.
 */
using Microsoft.Extensions.Logging;
using Lanretor.DeviceLink.Server.Middleware.Devices;

namespace Lanretor.DeviceLink.Server.Devices.StatStripXpress2
{
    public sealed class StatStripXpress2SimulatorProvider : IDeviceProvider
    {
        private ILogger<StatStripXpress2Simulator> Logger { get; set; }

        public StatStripXpress2SimulatorProvider(ILogger<StatStripXpress2Simulator> logger)
        {
            Logger = logger;
        }

        public bool TryCreateDevice(IDeviceContext context, out IDevice device)
        {
            device = null;

            if (context is not ISimulatorDeviceContext simulatorContext)
            {
                return false;
            }

            if (simulatorContext.DeviceType != DeviceType.StatStripXpress2)
            {
                return false;
            }

            // Each successful call builds a new simulator, whose constructor reads its settings
            // synchronously.
            device = new StatStripXpress2Simulator(Logger);

            return true;
        }
    }
}
