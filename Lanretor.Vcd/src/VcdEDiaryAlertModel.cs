/*
 * Records one e-diary alert: an id, when it occurred, a numeric type, optional thresholds and
 * whether it was confirmed. The id and the time are kept as raw strings, and those strings are
 * what XML and JSON read and write. The typed Id and Occurred properties convert on each access
 * and are ignored by both serializers. Neither Create nor the constructor sets anything, so
 * Thresholds stays null until assigned.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Lanretor.Vcd.Models
{
    public class VcdEDiaryAlertModel
    {
        [XmlAttribute(AttributeName = "id")]
        [JsonProperty(PropertyName = "_id", NullValueHandling = NullValueHandling.Ignore)]
        [Required]
        [Display(Name = "id")]
        public string IdRaw { get; set; }

        /// <summary>
        /// Each read converts IdRaw through ToInteger; assigning null stores an empty string in
        /// IdRaw rather than null.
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
        /// Parsed from OccurredRaw on every read and written back through ToIsoString, so the
        /// string stays the serialized form.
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
        public int AlertType { get; set; }

        /// <summary>
        /// Each threshold becomes its own repeated threshold element, with no wrapper element.
        /// </summary>
        [XmlElement(ElementName = "threshold")]
        [JsonProperty(PropertyName = "threshold", NullValueHandling = NullValueHandling.Ignore)]
        public Collection<VcdEDiaryThreshold> Thresholds { get; set; }

        [XmlElement(ElementName = "confirmed")]
        [JsonProperty(PropertyName = "confirmed", NullValueHandling = NullValueHandling.Ignore)]
        [Required]
        [Display(Name = "confirmed")]
        public bool Confirmed { get; set; }

        public VcdEDiaryAlertModel()
        {
        }

        public static VcdEDiaryAlertModel Create()
        {
            return new VcdEDiaryAlertModel();
        }
    }
}
