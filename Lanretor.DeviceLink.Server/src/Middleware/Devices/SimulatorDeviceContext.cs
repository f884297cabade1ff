/*
 * Settable data describing a simulated device: id, external code, name and device type.
 */
using System;

namespace Lanretor.DeviceLink.Server.Middleware.Devices
{
    public class SimulatorDeviceContext : ISimulatorDeviceContext
    {
        public string Id { get; set; }

        public Guid ExternalCode { get; set; }

        public string Name { get; set; }

        public DeviceType DeviceType { get; set; }
    }
}
