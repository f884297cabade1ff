/*
 * Holds simulator contexts added through Add and returns them all. GetAll returns the list itself,
 * so later additions are visible to earlier callers. Dispose does nothing.
 */
using System.Collections.Generic;

namespace Lanretor.DeviceLink.Server.Middleware.Devices.Simulation
{
    public class SimulatorDeviceContextProvider : IDeviceContextProvider<ISimulatorDeviceContext>
    {
        private IList<ISimulatorDeviceContext> Simulators { get; } = new List<ISimulatorDeviceContext>();


        public void Add(ISimulatorDeviceContext context) => Simulators.Add(context);


        public IEnumerable<ISimulatorDeviceContext> GetAll() => Simulators;

        public void Dispose() { }
    }
}
