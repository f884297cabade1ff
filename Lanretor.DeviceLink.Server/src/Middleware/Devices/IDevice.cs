/*
 * A disposable connected device that reports its type, serial, hardware, firmware, connection and
 * current status.
 */
using System;

namespace Lanretor.DeviceLink.Server.Middleware.Devices;

public interface IDevice : IDisposable
{
    DeviceType Type { get; }

    string Serial { get; }

    string Hardware { get; }

    string Firmware { get; }

    string Connection { get; }

    DeviceStatus Status { get; }
}
