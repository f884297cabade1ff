/*
 * Disposable source that lists all device contexts of one kind through GetAll.
 */
using System;
using System.Collections.Generic;

namespace Lanretor.DeviceLink.Server.Middleware.Devices;

public interface IDeviceContextProvider<TDeviceContext> : IDisposable where TDeviceContext : IDeviceContext
{
    IEnumerable<TDeviceContext> GetAll();
}
