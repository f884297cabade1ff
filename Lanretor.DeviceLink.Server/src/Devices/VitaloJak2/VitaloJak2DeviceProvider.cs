/*
 * Decides whether a discovered device context is a VitaloJak2 and, if so, builds the device. The
 * context must be a serial context, its Id must carry the expected vendor and product numbers, and
 * its port must open with fixed settings before VitaloJak2Device.Create runs over a
 * SerialPortMessenger. Any failure returns false with device set to null. Failures from opening
 * the port onward are logged and the port is disposed; earlier failures just return false.
 */
using System;
using System.IO.Ports;
using System.Text.RegularExpressions;
using Microsoft.Extensions.Logging;

using Lanretor.DeviceLink.Server.Middleware.Devices;
using Lanretor.DeviceLink.Server.Middleware.Logging;
using Lanretor.DeviceLink.Server.Resources;

namespace Lanretor.DeviceLink.Server.Devices.VitaloJak2;

public sealed class VitaloJak2DeviceProvider(
    ILogger<VitaloJak2Device> logger, IDeviceContextProvider<IVolumeDeviceContext> volumes
    ) : IDeviceProvider
{
    /// <summary>
    /// Finds the first VID/PID pair anywhere in the Id. For example "USB\VID_2102&amp;PID_0005\1"
    /// gives Vendor 2102 and Product 0005, because ".?" takes the "&amp;".
    /// </summary>
    private const string IdentifierRegex = @".?VID_(?<Vendor>\d{4}).?PID_(?<Product>\d{4})";
    private const string Vendor = "2102";
    private const string Product = "0005";
    private ILogger<VitaloJak2Device> Logger { get; } = logger;
    private IDeviceContextProvider<IVolumeDeviceContext> Volumes { get; } = volumes;

    public bool TryCreateDevice(IDeviceContext context, out IDevice? device)
    {
        device = null;

        // Criteria 1: Implements `ISerialDeviceContext`
        if (context is not ISerialDeviceContext serial)
        {
            return false;
        }

        // Criteria 2: Device `Id` matches known vendor and product identifiers
        var matches = Regex.Match(serial.Id, IdentifierRegex);

        if (!matches.Success)
        {
            return false;
        }

        if (matches.Groups["Vendor"].Value != Vendor)
        {
            return false;
        }

        if (matches.Groups["Product"].Value != Product)
        {
            return false;
        }

        // Criteria 3: Able to open `SerialPort`
        try
        {
            var port = new SerialPort(serial.Port)
            {
                BaudRate = 115200, DataBits = 8,
                Parity = Parity.None,
                StopBits = StopBits.One,
                Handshake = Handshake.None,
                DtrEnable = true, RtsEnable = true,
                ReadTimeout = 500, WriteTimeout = 500
            };

            try
            {
                port.Open();

                var messenger = new SerialPortMessenger(port);

                // Create is waited on synchronously because TryCreateDevice is not async. On
                // success the open port stays with the messenger and is not disposed here.
                device = VitaloJak2Device.Create(Logger, serial, messenger, Volumes).GetAwaiter().GetResult();
            }
            catch (Exception exception)
            {
                Logger.Log(LogEvent.VitaloJak2FailedInitialization, exception.Message);

                device?.Dispose();
                port?.Dispose();

                return false;
            }
        }
        catch
        {
            // Reached when building or configuring the SerialPort throws, such as on a rejected
            // port name. Nothing was opened yet, so nothing needs disposing.
            return false;
        }

        return true;
    }
}
