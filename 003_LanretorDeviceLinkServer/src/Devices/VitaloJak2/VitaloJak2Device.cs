using Microsoft.Extensions.Logging;
using Lanretor.DeviceLink.Server.Middleware.Devices;

namespace Lanretor.DeviceLink.Server.Devices.VitaloJak2;

/// <summary>
/// The VitaloJAK 2 cough recorder on a serial port; its card appears as a removable volume.
/// </summary>
public sealed class VitaloJak2Device : IDevice
{
    private ILogger<VitaloJak2Device> Logger { get; }

    private SerialPortMessenger Messenger { get; }

    private IDeviceContextProvider<IVolumeDeviceContext> Volumes { get; }

    public DeviceType Type { get; } = DeviceType.VitaloJak2;

    public string Serial { get; private set; }

    public string Hardware { get; private set; }

    public string Firmware { get; private set; }

    public string Connection { get; }

    public DeviceStatus Status { get; private set; } = DeviceStatus.Initializing;

    private VitaloJak2Device(ILogger<VitaloJak2Device> logger, ISerialDeviceContext context, SerialPortMessenger messenger, IDeviceContextProvider<IVolumeDeviceContext> volumes)
    {
        Logger = logger;
        Messenger = messenger;
        Volumes = volumes;
        Connection = $"Serial ({context.Port})";
    }

    public static Task<VitaloJak2Device> Create(ILogger<VitaloJak2Device> logger, ISerialDeviceContext context, SerialPortMessenger messenger, IDeviceContextProvider<IVolumeDeviceContext> volumes)
    {
        var device = new VitaloJak2Device(logger, context, messenger, volumes)
        {
            Status = DeviceStatus.Ready,
        };

        return Task.FromResult(device);
    }

    public void Dispose() => Messenger.Dispose();
}
