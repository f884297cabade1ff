/*
 * Abstract base for ECG test records that keeps the id and timestamp as raw strings for XML and
 * JSON and exposes typed Guid and DateTimeOffset views over them. The typed properties are
 * excluded from serialization and only read or write the raw ones.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Lanretor.Vcd.Interfaces
{

    public abstract class EcgTestModel : IEcgTestModel
    {

        [XmlAttribute(AttributeName = "id")]
        [JsonProperty(PropertyName = "_id")]
        [Display(Name = "id")]
        [Required]
        public string IdRaw { get; set; }


        [XmlIgnore]
        [JsonIgnore]
        public Guid Id
        {
            get => IdRaw.ToGuid();
            // Stores the Guid's default hyphenated string form.
            set => IdRaw = value.ToString();
        }


        [XmlElement("occurred")]
        [JsonProperty(PropertyName = "occurred", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "occurred")]
        public string OccurredRaw { get; set; }


        [XmlIgnore]
        [JsonIgnore]
        public DateTimeOffset? Occurred
        {
            // Null passes through in both directions: a missing raw value reads as null, and
            // assigning null clears the raw value.
            get => OccurredRaw?.ToDateTimeOffset();
            set => OccurredRaw = value?.ToIsoString();
        }



        [XmlElement(ElementName = "index")]
        [JsonProperty(PropertyName = "index", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "index")]
        [Required]
        public int? Index { get; set; }

    }

}
