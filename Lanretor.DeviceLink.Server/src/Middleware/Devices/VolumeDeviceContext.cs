/*
 * Settable data for a volume: id, name, drive letter, label, file system and serial, each kept as
 * a string.
 */
namespace Lanretor.DeviceLink.Server.Middleware.Devices
{
    public class VolumeDeviceContext : IVolumeDeviceContext
    {
        public string Id { get; set; }
        
        public string Name { get; set; }

        public string Drive { get; set; }

        public string Label { get; set; }

        public string FileSystem { get; set; }

        public string Serial { get; set; }
    }
}
