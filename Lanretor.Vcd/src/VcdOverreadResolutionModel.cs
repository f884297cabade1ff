/*
 * Records how an overread session was resolved: which session, its status, the technician who
 * resolved it, when, with what resolution status and an optional comment. Ids and the date are
 * kept as strings for serialisation and exposed as Guid and DateTimeOffset through ignored
 * properties that convert on each access. SessionIdRaw is marked Required, so DataAnnotations
 * validation fails when it is missing.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Lanretor.Vcd.Enums;
using Newtonsoft.Json;

namespace Lanretor.Vcd.Models
{
    public class VcdOverreadResolutionModel
    {
        /// <summary>
        /// The serialized form of SessionId
        /// </summary>
        [XmlAttribute(AttributeName = "sessionId")]
        [JsonProperty(PropertyName = "_sessionId")]
        [Display(Name = "sessionId")]
        [Required]
        public string SessionIdRaw { get; set; }

        /// <summary>
        /// The Guid of the session
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public Guid SessionId
        {
            get
            {
                return SessionIdRaw.ToGuid();
            }
            set
            {
                SessionIdRaw = value.ToString();
            }
        }

        /// <summary>
        /// Unlike the session model's Status, no StringEnumConverter is applied, so Json.NET writes
        /// the numeric value here; ResolutionStatus is written the same way.
        /// </summary>
        [XmlElement("status")]
        [JsonProperty(PropertyName = "status", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "status")]
        public Overread360Status Status { get; set; }

        [XmlElement("technicianId")]
        [JsonProperty(PropertyName = "technicianId", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "technicianId")]
        public string TechnicianIdRaw { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public Guid TechnicianId
        {
            get
            {
                // Parsed from TechnicianIdRaw on each read; that string is left out of JSON when
                // null.
                return TechnicianIdRaw.ToGuid();
            }
            set
            {
                // Stored in Guid's default hyphenated form.
                TechnicianIdRaw = value.ToString();
            }
        }

        [XmlElement("technicianUserName")]
        [JsonProperty(PropertyName = "technicianUserName", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "technicianUserName")]
        public string TechnicianUserName { get; set; }

        [XmlElement("resolutionDate")]
        [JsonProperty(PropertyName = "resolutionDate", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "resolutionDate")]
        public string ResolutionDateRaw { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public DateTimeOffset ResolutionDate
        {
            get
            {
                // Converted from ResolutionDateRaw on every read, with no cached value.
                return ResolutionDateRaw.ToDateTimeOffset();
            }
            set
            {
                ResolutionDateRaw = value.ToIsoString();
            }
        }

        [XmlElement("resolutionStatus")]
        [JsonProperty(PropertyName = "resolutionStatus", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "resolutionStatus")]
        public Overread360ResolutionStatus ResolutionStatus { get; set; }

        [XmlElement("comment")]
        [JsonProperty(PropertyName = "comment", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "comment")]
        public string Comment { get; set; }
    }
}
