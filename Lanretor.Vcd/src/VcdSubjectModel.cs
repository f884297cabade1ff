/*
 * Represents a study subject for XML and JSON exchange, covering its identifiers, randomisation,
 * demographics, state and notes. Identifiers, dates and the population group are stored as strings
 * in the properties ending in Raw, and those are what both serializers read and write. Matching
 * typed properties (Guid, DateTimeOffset) have no storage of their own and convert on every
 * access, so the raw and typed views can't hold different values. Create fills the three required
 * identifiers through their typed setters.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
using Lanretor.Vcd.Interfaces;
using Lanretor.Enumerations;
using System.Collections.ObjectModel;
using System.Globalization;

namespace Lanretor.Vcd.Models
{
    public class VcdSubjectModel : IVcdNoteable
    {
        #region CREATOR


        /// <summary>
        /// Goes through the Guid setters, so IdRaw, StudyIdRaw and SiteIdRaw each receive the
        /// Guid's default hyphenated string.
        /// </summary>
        public static VcdSubjectModel Create(Guid studyId, Guid siteId, Guid subjectId)
        {
            return new VcdSubjectModel() { StudyId = studyId, SiteId = siteId, Id = subjectId, };
        }
        #endregion

        #region Properties


        /// <summary>
        /// Its JSON key sets no NullValueHandling, so with default settings a null IdRaw is written
        /// as null rather than left out.
        /// </summary>
        [XmlAttribute(AttributeName = "id")]
        [JsonProperty(PropertyName = "_id")]
        [Required]
        [Display(Name = "id")]
        public string IdRaw { get; set; }

        /// <summary>
        /// Each read parses IdRaw with ToGuid, and each write replaces IdRaw. StudyId and SiteId
        /// below pair with their raw strings the same way.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public Guid Id
        {
            get
            {
                return IdRaw.ToGuid();
            }
            set
            {
                IdRaw = value.ToString();
            }
        }

        [XmlAttribute(AttributeName = "studyId")]
        [JsonProperty(PropertyName = "studyId", NullValueHandling = NullValueHandling.Ignore)]
        [Required]
        [Display(Name = "studyId")]
        public string StudyIdRaw { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public Guid StudyId
        {
            get
            {
                return StudyIdRaw.ToGuid();
            }
            set
            {
                StudyIdRaw = value.ToString();
            }
        }

        [XmlAttribute(AttributeName = "siteId")]
        [JsonProperty(PropertyName = "siteId", NullValueHandling = NullValueHandling.Ignore)]
        [Required]
        [Display(Name = "siteId")]
        public string SiteIdRaw { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public Guid SiteId
        {
            get
            {
                return SiteIdRaw.ToGuid();
            }
            set
            {
                SiteIdRaw = value.ToString();
            }
        }

        [XmlElement(ElementName = "number")]
        [JsonProperty(PropertyName = "number", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "number")]
        public string Number { get; set; }

        [XmlElement(ElementName = "alternativeNumber")]
        [JsonProperty(PropertyName = "alternativeNumber", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "alternativeNumber")]
        public string AlternativeNumber { get; set; }


        [XmlElement(ElementName = "randomisationNumber")]
        [JsonProperty(PropertyName = "randomisationNumber", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "randomisationNumber")]
        public string RandomisationNumber { get; set; }

        /// <summary>
        /// A non-nullable bool, so despite NullValueHandling.Ignore it is always written, as false
        /// when unset.
        /// </summary>
        [XmlElement(ElementName = "isRandomised")]
        [JsonProperty(PropertyName = "isRandomised", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "isRandomised")]
        public bool IsRandomised { get; set; }


        /// <summary>
        /// Kept as text; when set through RandomisationDateTime, its format is whatever ToIsoString
        /// produces.
        /// </summary>
        [XmlElement(ElementName = "randomisationDateTime")]
        [JsonProperty(PropertyName = "randomisationDateTime", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "randomisationDateTime")]
        public string RandomisationDateTimeRaw { get; set; }

        /// <summary>
        /// Null-conditional on both sides. A null raw string reads as null, and assigning null
        /// clears the raw string, so JSON then leaves the key out.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public DateTimeOffset? RandomisationDateTime
        {
            get
            {
                return RandomisationDateTimeRaw?.ToDateTimeOffset();
            }
            set
            {
                RandomisationDateTimeRaw = value?.ToIsoString();
            }
        }



        [XmlElement(ElementName = "firstName")]
        [JsonProperty(PropertyName = "firstName", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "firstName")]
        public string FirstName { get; set; }

        [XmlElement(ElementName = "middleName")]
        [JsonProperty(PropertyName = "middleName", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "middleName")]
        public string MiddleName { get; set; }

        [XmlElement(ElementName = "lastName")]
        [JsonProperty(PropertyName = "lastName", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "lastName")]
        public string LastName { get; set; }

        [XmlElement(ElementName = "smokingStatus")]
        [JsonProperty(PropertyName = "smokingStatus", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "smokingStatus")]
        public string SmokingStatus { get; set; }

        [XmlElement(ElementName = "populationGroup")]
        [JsonProperty(PropertyName = "populationGroup", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "populationGroup")]
        public string PopulationGroupRaw { get; set; }

        /// <summary>
        /// Unlike Id, this nullable view returns null for a null raw string instead of calling
        /// ToGuid on it.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public Guid? PopulationGroup
        {
            get
            {
                return PopulationGroupRaw?.ToGuid();
            }
            set
            {
                PopulationGroupRaw = value?.ToString();
            }
        }


        [XmlElement(ElementName = "populationGroupLabel")]
        [JsonProperty(PropertyName = "populationGroupLabel", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "populationGroupLabel")]
        public string PopulationGroupLabel { get; set; }

        [XmlElement(ElementName = "gender")]
        [JsonProperty(PropertyName = "gender", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "gender")]
        public string Gender { get; set; }

        /// <summary>
        /// Holds only a calendar date. When set through DateOfBirth it has the form yyyy-MM-dd,
        /// e.g. 1980-03-07.
        /// </summary>
        [XmlElement(ElementName = "dateOfBirth")]
        [JsonProperty(PropertyName = "dateOfBirth", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "dateOfBirth")]
        public string DateOfBirthRaw { get; set; }

        /// <summary>
        /// Reading keeps only the Date part of the parsed value and passes a zero TimeSpan when
        /// building the result, so any time of day in the raw text is dropped. Writing formats the
        /// value's own clock date with the invariant culture. For example, 2000-01-01 23:30 -05:00
        /// is stored as "2000-01-01", not shifted to the next UTC day.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public DateTimeOffset? DateOfBirth
        {
            get
            {
                return DateOfBirthRaw?.ToDateTimeOffset().Date.ToDateTimeOffset(new TimeSpan(0, 0, 0));
            }
            set
            {
                DateOfBirthRaw = value?.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Age, Height and Weight are nullable, so JSON leaves them out when unset. Age is stored
        /// as given and is not derived from DateOfBirth here.
        /// </summary>
        [XmlElement(ElementName = "age")]
        [JsonProperty(PropertyName = "age", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "age")]
        public int? Age { get; set; }

        [XmlElement(ElementName = "height")]
        [JsonProperty(PropertyName = "height", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "height")]
        public decimal? Height { get; set; }

        [XmlElement(ElementName = "weight")]
        [JsonProperty(PropertyName = "weight", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "weight")]
        public decimal? Weight { get; set; }

        /// <summary>
        /// StringEnumConverter makes JSON carry the enum member name rather than its number. As a
        /// non-nullable enum, State is always written, as default(SubjectState) when unset.
        /// </summary>
        [XmlElement(ElementName = "state")]
        [JsonProperty(PropertyName = "state", NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(StringEnumConverter))]
        [Display(Name = "state")]
        public SubjectState State { get; set; }

        /// <summary>
        /// XmlElement on a collection writes one note element per item with no wrapping element.
        /// JSON writes the items as an array under note and leaves the key out when the collection
        /// is null.
        /// </summary>
        [XmlElement(ElementName = "note")]
        [JsonProperty(PropertyName = "note", NullValueHandling = NullValueHandling.Ignore)]
        public Collection<Models.VcdNoteModel> Notes { get; set; }
        #endregion

    }

}
