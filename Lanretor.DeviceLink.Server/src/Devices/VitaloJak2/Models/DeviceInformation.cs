/*
 * Groups identity strings reported for a device: device and software IDs, hardware and software
 * revisions, and serial.
 */
namespace Lanretor.DeviceLink.Server.Devices.VitaloJak2.Models
{
    public class DeviceInformation
    {
        public string DeviceId { get; set; }
        public string SoftwareId { get; set; }
        public string HardwareRevision { get; set; }
        public string SoftwareRevision { get; set; }
        public string DeviceSerial { get; set; }
    }
}
