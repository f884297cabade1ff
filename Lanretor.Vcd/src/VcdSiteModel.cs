/*
 * Represents a site that belongs to a study, serialized to XML and JSON. Id is a Guid attribute.
 * The study reference is held as a string in StudyIdRaw, which is what both serializers read and
 * write, and code reaches it as a Guid through StudyId. StudyId converts on every read and write.
 * The remaining descriptive fields are optional strings that JSON leaves out while null.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Lanretor.Vcd.Models
{
    public class VcdSiteModel
    {
        #region Creator

        /// <summary>
        /// Sets only Id; StudyIdRaw stays null until StudyId or StudyIdRaw is assigned.
        /// </summary>
        public static VcdSiteModel Create(Guid siteId)
        {
            return new VcdSiteModel() { Id = siteId, };
        }


        #endregion

        #region Properties


        /// <summary>
        /// Id is a non-nullable Guid, so NullValueHandling.Ignore has no effect on it and an unset
        /// Id is still written, as the default Guid.
        /// </summary>
        [XmlAttribute(AttributeName = "id")]
        [JsonProperty(PropertyName = "_id", NullValueHandling = NullValueHandling.Ignore)]
        public Guid Id { get; set; }

        /// <summary>
        /// Required only matters when data-annotation validation is run; neither serializer checks
        /// it.
        /// </summary>
        [XmlAttribute(AttributeName = "studyId")]
        [JsonProperty(PropertyName = "studyId", NullValueHandling = NullValueHandling.Ignore)]
        [Required]
        [Display(Name = "studyId")]
        public string StudyIdRaw { get; set; }

        /// <summary>
        /// Has no storage of its own, so it can't drift from StudyIdRaw. Each read parses the raw
        /// string with ToGuid, and each write replaces the raw string with the Guid's default
        /// hyphenated text.
        /// </summary>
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

        [XmlElement(ElementName = "number")]
        [JsonProperty(PropertyName = "number", NullValueHandling = NullValueHandling.Ignore)]
        public string Number { get; set; }

        [XmlElement(ElementName = "name")]
        [JsonProperty(PropertyName = "name", NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        [XmlElement(ElementName = "address")]
        [JsonProperty(PropertyName = "address", NullValueHandling = NullValueHandling.Ignore)]
        public string Address { get; set; }

        [XmlElement(ElementName = "country")]
        [JsonProperty(PropertyName = "country", NullValueHandling = NullValueHandling.Ignore)]
        public string Country { get; set; }

        [XmlElement(ElementName = "email")]
        [JsonProperty(PropertyName = "email", NullValueHandling = NullValueHandling.Ignore)]
        public string Email { get; set; }

        [XmlElement(ElementName = "phone")]
        [JsonProperty(PropertyName = "phone", NullValueHandling = NullValueHandling.Ignore)]
        public string Phone { get; set; }

        [XmlElement(ElementName = "contact")]
        [JsonProperty(PropertyName = "contact", NullValueHandling = NullValueHandling.Ignore)]
        public string Contact { get; set; }


        #endregion

    }

}
