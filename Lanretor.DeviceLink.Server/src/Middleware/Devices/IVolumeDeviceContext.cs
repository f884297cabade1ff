/*
 * Device context for a storage volume: its drive, label, file system and serial.
 */
namespace Lanretor.DeviceLink.Server.Middleware.Devices;

public interface IVolumeDeviceContext : IDeviceContext
{
    string Drive { get; }

    string Label { get; }

    string FileSystem { get; }

    string Serial { get; }
}
