/*
 * Describes a subject's visit, storing its id, subject id and time as raw strings for XML and JSON
 * and exposing typed Guid and DateTimeOffset properties that convert to and from them. Create
 * fills all three through the typed setters, so the raw strings are populated in one step.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Lanretor.Vcd.Models
{

    public class VcdVisitModel
    {

        public VcdVisitModel() { }

        public static VcdVisitModel Create(Guid visitId, Guid subjectId, DateTimeOffset occurred)
        {
            return new VcdVisitModel() { Id = visitId, SubjectId = subjectId, Occurred = occurred };
        }


        /// <summary>
        /// Unlike SubjectIdRaw, the id has no Required attribute and no NullValueHandling, so a
        /// null id is written to the JSON as null.
        /// </summary>
        [XmlAttribute(AttributeName = "id")]
        [JsonProperty(PropertyName = "_id")]
        [Display(Name = "id")]
        public string IdRaw { get; set; }


        [XmlIgnore]
        [JsonIgnore]
        public Guid Id
        {
            get => IdRaw.ToGuid();
            // Stores the Guid's default hyphenated string form.
            set => IdRaw = value.ToString();
        }


        [XmlAttribute(AttributeName = "subjectId")]
        [JsonProperty(PropertyName = "_subjectId", NullValueHandling = NullValueHandling.Ignore)]
        [Required]
        [Display(Name = "subjectId")]
        public string SubjectIdRaw { get; set; }


        [XmlIgnore]
        [JsonIgnore]
        public Guid? SubjectId
        {
            get => SubjectIdRaw?.ToGuid();
            // Nullable.ToString returns an empty string when no value is present, so assigning
            // null stores an empty string rather than null, and RequiredAttribute treats that
            // empty string as missing.
            set => SubjectIdRaw = value.ToString();
        }


        [XmlElement("occurred")]
        [JsonProperty(PropertyName = "occurred", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "occurred")]
        public string OccurredRaw { get; set; }


        [XmlIgnore]
        [JsonIgnore]
        public DateTimeOffset? Occurred
        {
            get => OccurredRaw?.ToDateTimeOffset();
            set => OccurredRaw = value.ToIsoString();
        }


        [XmlElement("name")]
        [JsonProperty(PropertyName = "name", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "name")]
        public string Name { get; set; }


        [XmlElement("key")]
        [JsonProperty(PropertyName = "key", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "key")]
        public string Key { get; set; }

    }

}
