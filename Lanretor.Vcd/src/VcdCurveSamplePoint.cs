/*
 * Holds one curve point as a pair of decimals, written as the short attributes f (flow) and v
 * (volume) in both XML and JSON.
 */
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Lanretor.Vcd.Models
{
    public class VcdCurveSamplePoint
    {
        [XmlAttribute(AttributeName = "f")]
        [JsonProperty(PropertyName = "f")]
        [Display(Name = "flow")]
        [Required]
        public decimal Flow { get; set; }

        [XmlAttribute(AttributeName = "v")]
        [JsonProperty(PropertyName = "v")]
        [Display(Name = "volume")]
        [Required]
        public decimal Volume { get; set; }
    }
}
