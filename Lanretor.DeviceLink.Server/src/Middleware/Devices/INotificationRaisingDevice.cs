/*
 * A device that also exposes a sequence of DeviceNotification items through
 * GetDeviceNotifications.
 */
using System.Collections.Generic;
using Lanretor.DeviceLink.Server.Devices.Generic.Models;

namespace Lanretor.DeviceLink.Server.Middleware.Devices;

public interface INotificationRaisingDevice : IDevice
{
    IEnumerable<DeviceNotification> GetDeviceNotifications();
}
