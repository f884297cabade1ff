/*
 * These types hold annotations indexed by lead and beat. LeadAnnotation also turns the value -9
 * into null when it is assigned.
 */
namespace Lanretor.DeviceLink.Server.Devices.CalEcg.Models
{
    public class LeadAnnotation
    {
        public string Annotation { get; set; } = null!;
        public decimal? Value
        {
            get => value;
            // Value = -9m reads back as null, and Value = 3.5m reads back as 3.5.
            set => this.value = (value == -9) ? null : value;
        }
        public int LeadIndex { get; set; }
        public int BeatIndex { get; set; }

        private decimal? value;
    }

    public class LeadItem
    {
        public string Annotation { get; set; } = null!;
        public int BeatIndex { get; set; }
        public int LeadIndex { get; set; }
    }
}
