/*
 * Records one e-diary compliance entry: an id, when it occurred, a numeric type, recorded and
 * expected values, a duration and a confirmed flag. As in the alert model, the id and the time
 * live in raw string properties that the serializers read and write. The typed Id and Occurred
 * wrappers convert on every access. The int and bool members are value types, so they are always
 * written, as 0 or false when never set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Lanretor.Vcd.Models
{
    public class VcdEDiaryComplianceModel
    {
        [XmlAttribute(AttributeName = "id")]
        [JsonProperty(PropertyName = "_id", NullValueHandling = NullValueHandling.Ignore)]
        [Required]
        [Display(Name = "id")]
        public string IdRaw { get; set; }

        /// <summary>
        /// Reading converts IdRaw with ToInteger; setting null stores an empty string.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public int? Id
        {
            get => IdRaw.ToInteger();
            set => IdRaw = value.ToString();
        }

        [XmlElement(ElementName = "occurred")]
        [JsonProperty(PropertyName = "occurred", NullValueHandling = NullValueHandling.Ignore)]
        [Required]
        [Display(Name = "occurred")]
        public string OccurredRaw { get; set; }

        /// <summary>
        /// Converted from OccurredRaw on each read; setting it rewrites OccurredRaw through
        /// ToIsoString.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public DateTimeOffset Occurred
        {
            get => OccurredRaw.ToDateTimeOffset();
            set => OccurredRaw = value.ToIsoString();
        }

        [XmlElement(ElementName = "type")]
        [JsonProperty(PropertyName = "type", NullValueHandling = NullValueHandling.Ignore)]
        [Required]
        [Display(Name = "type")]
        public int ComplianceType { get; set; }

        [XmlElement(ElementName = "recorded")]
        [JsonProperty(PropertyName = "recorded", NullValueHandling = NullValueHandling.Ignore)]
        [Required]
        [Display(Name = "recorded")]
        public int Recorded { get; set; }

        [XmlElement(ElementName = "expected")]
        [JsonProperty(PropertyName = "expected", NullValueHandling = NullValueHandling.Ignore)]
        [Required]
        [Display(Name = "expected")]
        public int Expected { get; set; }

        [XmlElement(ElementName = "duration")]
        [JsonProperty(PropertyName = "duration", NullValueHandling = NullValueHandling.Ignore)]
        [Required]
        [Display(Name = "duration")]
        public int Duration { get; set; }

        [XmlElement(ElementName = "confirmed")]
        [JsonProperty(PropertyName = "confirmed", NullValueHandling = NullValueHandling.Ignore)]
        [Required]
        [Display(Name = "confirmed")]
        public bool Confirmed { get; set; }

        /// <summary>
        /// Returns an instance with nothing set; callers fill every member, the Required ones
        /// included, before serializing or validating.
        /// </summary>
        public static VcdEDiaryComplianceModel Create()
        {
            return new VcdEDiaryComplianceModel();
        }
    }
}
