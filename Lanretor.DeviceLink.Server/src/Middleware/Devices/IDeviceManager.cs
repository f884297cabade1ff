/*
 * Refreshes devices, connects them from contexts, lists device Guid codes and fetches one device
 * by code.
 */
using System;
using System.Collections.Generic;

namespace Lanretor.DeviceLink.Server.Middleware.Devices;

public interface IDeviceManager : IDisposable
{
    void Refresh();

    bool Connect(IDeviceContext context);

    IEnumerable<Guid> GetDevices();

    IDevice GetDevice(Guid externalCode);
}
