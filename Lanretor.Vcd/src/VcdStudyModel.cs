/*
 * Represents a study and its registration details for XML and JSON exchange. Countries keeps the
 * country list as a collection, and neither serializer sees it. CountriesRaw presents the same
 * data as one comma-joined string, so the list travels as a single country element or key. Create
 * sets only Id, and the other properties start null.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Lanretor.Vcd.Models
{
    public class VcdStudyModel
    {
        #region Constructor

        public static VcdStudyModel Create(Guid studyId)
        {
            return new VcdStudyModel() { Id = studyId, };
        }


        #endregion
        #region Properties


        [XmlAttribute(AttributeName = "id")]
        [JsonProperty(PropertyName = "_id", NullValueHandling = NullValueHandling.Ignore)]
        public Guid Id { get; set; }

        [XmlElement(ElementName = "protocol")]
        [JsonProperty(PropertyName = "protocol", NullValueHandling = NullValueHandling.Ignore)]
        public string Protocol { get; set; }

        [XmlElement(ElementName = "name")]
        [JsonProperty(PropertyName = "name", NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        [XmlElement(ElementName = "clientId")]
        [JsonProperty(PropertyName = "clientId", NullValueHandling = NullValueHandling.Ignore)]
        public string ClientId { get; set; }

        /// <summary>
        /// Reaches XML and JSON only through CountriesRaw.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public ICollection<string> Countries { get; set; }

        /// <summary>
        /// Round trip example: Countries ["GB", "DE"] is written as "GB,DE", and reading "GB,DE"
        /// rebuilds a two-item list. A null collection yields null, which JSON then leaves out. An
        /// empty collection yields an empty string, which reads back as a list holding one empty
        /// string.
        /// </summary>
        [XmlElement(ElementName = "country")]
        [JsonProperty(PropertyName = "country", NullValueHandling = NullValueHandling.Ignore)]
        public string CountriesRaw
        {
            get
            {
                return Countries == null ? null : string.Join(",", Countries);
            }
            set
            {
                // Assigns a new List, replacing rather than filling any collection already set on
                // Countries.
                Countries = value?.Split(',').ToList();
            }
        }

        [XmlElement(ElementName = "deviceType")]
        [JsonProperty(PropertyName = "deviceType", NullValueHandling = NullValueHandling.Ignore)]
        public string DeviceType { get; set; }

        [XmlElement(ElementName = "serialNumber")]
        [JsonProperty(PropertyName = "serialNumber", NullValueHandling = NullValueHandling.Ignore)]
        public string SerialNumber { get; set; }

        [XmlElement(ElementName = "registrationId")]
        [JsonProperty(PropertyName = "registrationId", NullValueHandling = NullValueHandling.Ignore)]
        public string RegistrationId { get; set; }

        [XmlElement(ElementName = "status")]
        [JsonProperty(PropertyName = "status", NullValueHandling = NullValueHandling.Ignore)]
        public string Status { get; set; }
        #endregion

    }

}
