/*
 * Reports whether recordings are present, as one flag.
 */
namespace Lanretor.DeviceLink.Server.Devices.VitaloJak2.Models
{
    public class DataCheck
    {
        public bool HasRecordings { get; set; }
    }
}
