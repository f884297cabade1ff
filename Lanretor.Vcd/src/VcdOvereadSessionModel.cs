/*
 * Describes an overread session: a VcdGenericSessionModel that also carries a review status, an
 * acceptability flag, an overread date, fixed comments, notes and per-test results. The overread
 * date is stored as a string and exposed as DateTimeOffset through a converting property.
 */
using System;
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using Lanretor.Vcd.Interfaces;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
using Lanretor.Vcd.Enums;

namespace Lanretor.Vcd.Models
{
    public class VcdOvereadSessionModel : VcdGenericSessionModel, IVcdNoteable
    {
        /// <summary>
        /// Sets only the identifying fields and the occurrence time; Status, the overread date and
        /// all three collections stay at their defaults, the collections null.
        /// </summary>
        public static VcdOvereadSessionModel Create(Guid sessionId,
            Guid subjectId, Guid visitId, DateTimeOffset occurred)
        {
            return new VcdOvereadSessionModel {
                Id = sessionId,
                SubjectId = subjectId,
                VisitId = visitId,
                Occurred = occurred,
            };
        }

        /// <summary>
        /// StringEnumConverter writes the enum name in JSON rather than its number; an enum is
        /// never null, so the field is always written.
        /// </summary>
        [XmlElement("status")]
        [JsonProperty(PropertyName = "status", NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(StringEnumConverter))]
        [Display(Name = "status")]
        public Overread360Status Status { get; set; }

        /// <summary>
        /// A bool is never null, so JSON always includes it, false when unset.
        /// </summary>
        [XmlElement("isSessionAcceptable")]
        [JsonProperty(PropertyName = "isSessionAcceptable", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "isSessionAcceptable")]
        public bool IsSessionAcceptable { get; set; }

        [XmlElement("overreadDate")]
        [JsonProperty(PropertyName = "overreadDate", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "overreadDate")]
        public string OverreadDateRaw { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public DateTimeOffset OverreadDate
        {
            get
            {
                return OverreadDateRaw.ToDateTimeOffset();
            }
            set
            {
                OverreadDateRaw = value.ToIsoString();
            }
        }
        
        /// <summary>
        /// As an XmlElement on a collection, each entry becomes its own repeated fixedComments
        /// element with no wrapper; notes and tests serialise the same way.
        /// </summary>
        [XmlElement("fixedComments")]
        [JsonProperty(PropertyName = "fixedComments", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "fixedComments")]
        public Collection<string> FixedComments { get; set; }

        [XmlElement("notes")]
        [JsonProperty(PropertyName = "notes", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "notes")]
        public Collection<VcdNoteModel> Notes { get; set; }
        
        [XmlElement("tests")]
        [JsonProperty(PropertyName = "tests", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "tests")]
        public Collection<VcdOverreadTestModel> Tests { get; set; }
    }
}
