/*
 * Turns manager entries into API device models in the same way as the application projection.
 * Commands marked for the dashboard are listed only in Development. The device's Type and Status
 * enums are turned into external codes, name and vendor through their DeviceTypeAttribute and
 * DeviceStatusAttribute.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Extensions.Hosting;
using Lanretor.DeviceLink.Server.Middleware.Devices;

namespace Lanretor.DeviceLink.Server.Controllers
{
    /// <summary>
    /// Extends devices manager class to transform data into models that conform to the API.
    /// </summary>
    public static class DeviceManagerExtensions
    {
        public static Models.Device GetDeviceForApi(this IDeviceManager deviceManager, System.Guid deviceId, string applicationEnvironment)
        {
            IDevice deviceInstance = deviceManager.GetDevice(deviceId);

            if (deviceInstance is null)
                return null;

            // The list is empty by default, so non-development responses carry an empty Commands
            // list rather than null.
            List<Models.DeviceAction> allowedCommands = new List<Models.DeviceAction>();

            // Only start sending information about available commands when in development mode
            if (applicationEnvironment == Environments.Development)
                allowedCommands = deviceInstance.GetType()
                    .GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)
                    .Where(m => m.HasCustomAttribute<DeviceCommandAttribute>())
                    .Where(m => m.GetCustomAttribute<DeviceCommandAttribute>(true).IsPresentOnDashboard)
                    .Select(x => new Models.DeviceAction
                    {
                        Name = x.Name
                    })
                    .ToList();

            // Convert enum-backed data from CLR to API world
            DeviceTypeAttribute type = deviceInstance.Type.GetAttribute<DeviceTypeAttribute>();
            // Status must carry a DeviceStatusAttribute, because status is dereferenced below
            // without a null check; a Type without its attribute just leaves Type, Name and Vendor
            // null.
            DeviceStatusAttribute status = deviceInstance.Status.GetAttribute<DeviceStatusAttribute>();

            return new Models.Device
            {
                Id = deviceId,
                Type = type?.ExternalCode,
                Name = type?.Name,
                Vendor = type?.Vendor,
                Hardware = deviceInstance.Hardware,
                Firmware = deviceInstance.Firmware,
                Serial = deviceInstance.Serial,
                Connection = deviceInstance.Connection,
                Status = status.ExternalCode,
                Commands = allowedCommands
            };
        }

        public static IEnumerable<Models.Device> GetDevicesForApi(this IDeviceManager deviceManager, string applicationEnvironment)
        {
            // This Select is lazy like the application list, so each id from GetDevices is
            // resolved only when enumerated, and an id that no longer resolves yields null.
            return deviceManager
                .GetDevices()
                .Select(d => deviceManager.GetDeviceForApi(d, applicationEnvironment));
        }
    }
}
