/*
 * Pairs a hash string with a total file length held as a long.
 */
namespace Lanretor.DeviceLink.Server.Devices.VitaloJak2.Models
{
    public class HashResult
    {
        public long TotalFileLength { get; set; }

        public string Hash { get; set; }
    }
}
