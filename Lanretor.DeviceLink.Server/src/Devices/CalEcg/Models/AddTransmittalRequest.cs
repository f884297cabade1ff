/*
 * Pairs a title with an HL7 payload held as a Base64 string.
 */
namespace Lanretor.DeviceLink.Server.Devices.CalEcg.Models
{
    public class AddTransmittalRequest
    {
        public string Hl7Base64String{ get; set; } = null!;
        public string Title { get; set; } = null!;
    }
}
