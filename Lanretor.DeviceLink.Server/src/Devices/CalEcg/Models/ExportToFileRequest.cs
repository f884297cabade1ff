/*
 * Holds a target file name and a numeric export format, which defaults to 0.
 */
namespace Lanretor.DeviceLink.Server.Devices.CalEcg.Models
{
    public class ExportToFileRequest
    {
        public string FullFileName{ get; set; } = null!;
        public int Format{ get; set; } = 0;
    }
}
