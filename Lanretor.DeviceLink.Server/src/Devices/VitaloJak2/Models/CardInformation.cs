/*
 * Carries the identifier of a card as one string.
 */
namespace Lanretor.DeviceLink.Server.Devices.VitaloJak2.Models
{
    public class CardInformation
    {
        public string CardId { get; set; }
    }
}
