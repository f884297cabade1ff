using Lanretor.DeviceLink.Server.Middleware.Logging;
using Microsoft.Extensions.Logging;
using Lanretor.DeviceLink.Server.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using System.Collections.Concurrent;

namespace Lanretor.DeviceLink.Server.Middleware.Devices
{
    /// <summary>
    /// Polls every attached device source on a timer, keeps one handler per device context Id and
    /// hands out a fresh Guid per connection as its external code.
    /// </summary>
    public sealed class DeviceManager : IDeviceManager, IDisposable
    {
        const int PollingInterval = 2000;


        private ILogger<DeviceManager> Logger { get; }

        private IDeviceContextProvider<ISerialDeviceContext> SerialDevices { get; }

        private IDeviceContextProvider<IVolumeDeviceContext> VolumeDevices { get; }

        private IDeviceContextProvider<INetworkDeviceContext> NetworkDevices { get; }

        private IDeviceContextProvider<ISimulatorDeviceContext> SimulatedDevices { get; }
 
        private IEnumerable<IDeviceProvider> Providers { get; }

        /// <summary>
        /// Interval is in milliseconds, so the poll runs every two seconds.
        /// </summary>
        private System.Timers.Timer Poller { get; } = new System.Timers.Timer(PollingInterval);

        private IDictionary<string, (Guid externalCode, IDevice? data)> Devices { get; } = new ConcurrentDictionary<string, (Guid, IDevice?)>();


        public DeviceManager(ILogger<DeviceManager> logger, IDeviceContextProvider<ISerialDeviceContext> serialDevices, IDeviceContextProvider<IVolumeDeviceContext> volumeDevices, IDeviceContextProvider<INetworkDeviceContext> networkDevices, IDeviceContextProvider<ISimulatorDeviceContext> simulatedDevices, IEnumerable<IDeviceProvider> providers)
        {
            Logger = logger;
            SerialDevices = serialDevices;
            VolumeDevices = volumeDevices;
            NetworkDevices = networkDevices;
            SimulatedDevices = simulatedDevices;
            Providers = providers;

            // Refresh runs on a thread-pool thread, so Devices is a concurrent dictionary shared
            // with API callers. A pass that fails is logged and the poller started again, so one
            // fault does not end discovery.
            Poller.Elapsed += (sender, e) =>
            {
                try
                {
                    Refresh();
                }
                catch (Exception exception)
                {
                    Logger.LogError(exception, "Device poll failed");
                    Poller.Start();
                }
            };

            Poller.Start();
        }


        public void Refresh()
        {
            // The timer is stopped for the whole pass so a slow WMI query cannot start a second
            // overlapping Refresh; it restarts only when the pass ends.
            Poller.Stop();

            // Note: We remove offline Devices so that a new Device Provider can be selected,
            // it is possible that some configuration may allow the Device to connect as a valid Device.

            // Remove offline Devices from the list
            foreach (var device in Devices.Where(d => d.Value.data.Status == DeviceStatus.Offline))
            {
                device.Value.data.Dispose();
                Devices.Remove(device);
            }


            // Create the list of current Devices
            var currentSerialDeviceContexts = SerialDevices.GetAll().Cast<IDeviceContext>().ToArray();
            // Each source is materialised once here so every later check in this pass sees the
            // same snapshot.
            var currentVolumeDeviceContexts = VolumeDevices.GetAll().Cast<IDeviceContext>().ToArray();
            var currentNetworkDeviceContexts = NetworkDevices.GetAll().Cast<IDeviceContext>().ToArray();
            var currentSimulatorsDeviceContexts = SimulatedDevices.GetAll().Cast<IDeviceContext>().ToArray();

            // Union drops duplicates by reference, not by Id, so two sources returning the same Id
            // both reach Connect.
            var currentDeviceContexts = currentSerialDeviceContexts.Union(currentVolumeDeviceContexts).Union(currentNetworkDeviceContexts).Union(currentSimulatorsDeviceContexts);


            // Remove the Devices which are no longer connected
            foreach (var device in Devices.Where(d => !currentDeviceContexts.Any(c => c.Id == d.Key)))
            {
                device.Value.data.Dispose();
                Devices.Remove(device);
            }


            // Attempt connection to new Device Contexts
            var newDeviceContexts = currentDeviceContexts.Where(d => !Devices.Any(c => c.Key == d.Id));
            foreach (var d in newDeviceContexts.ToArray())
            {
                // Contexts no provider accepts are not stored, so they are offered to the
                // providers again on every poll.
                Connect(d);
            }


            Poller.Start();
        }

        /// <summary>
        /// Providers are tried in enumeration order and the first that accepts the context wins.
        /// </summary>
        public bool Connect(IDeviceContext context)
        {
            Logger.Log(LogEvent.NewDeviceContextDetected, context.Id);


            foreach (var deviceProvider in Providers)
            {
                if (deviceProvider.TryCreateDevice(context, out var device))
                {
                    Logger.Log(LogEvent.NewDeviceConnected, context.Id, device?.GetType().Name);

                    // Add throws if the Id is already present, so Connect must only be called for
                    // Ids not yet in Devices.
                    Devices.Add(context.Id, (Guid.NewGuid(), device));

                    return true; // The device has been correctly mapped with a provider
                }
            }

            Logger.Log(LogEvent.NoDeviceProviderFound, context.Id);

            return false; // No provider could map the device, this is a status ok, but anomalies will be logged                
        }

        public IEnumerable<Guid> GetDevices()
        {
            // External codes are regenerated on each reconnect, so a device that drops and returns
            // gets a new Guid.
            return Devices.Select(d => d.Value.externalCode);
        }

        public IDevice GetDevice(Guid externalCode)
        {
            // Returns null when no device has this code.
            return Devices.Where(d => d.Value.externalCode == externalCode).Select(d => d.Value.data).SingleOrDefault();
        }


        public void Dispose()
        {
            Poller.Dispose();

            foreach (var device in this.Devices)
            {
                device.Value.data.Dispose();
            }
        }
    }
}
