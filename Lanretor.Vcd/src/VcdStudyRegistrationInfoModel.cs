/*
 * Carries a study's registration details as flat strings for XML and JSON, using the same element
 * names as VcdStudyModel. It differs in two ways. Id is a string written under the JSON key id,
 * not a Guid under _id. Country is a single string with no collection view. Create returns an
 * empty instance, and every property is left out of JSON while null.
 */
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Lanretor.Vcd.Models
{
    public class VcdStudyRegistrationInfoModel
    {
        #region Constructor

        public static VcdStudyRegistrationInfoModel Create()
        {
            return new VcdStudyRegistrationInfoModel();
        }


        #endregion
        #region Properties


        /// <summary>
        /// Because this Id is a string, a null Id is left out of JSON and omitted as an XML
        /// attribute. The Guid Id of VcdStudyModel is always written.
        /// </summary>
        [XmlAttribute(AttributeName = "id")]
        [JsonProperty(PropertyName = "id", NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }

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
        /// Holds the country text exactly as received; a comma-separated value is not split here.
        /// </summary>
        [XmlElement(ElementName = "country")]
        [JsonProperty(PropertyName = "country", NullValueHandling = NullValueHandling.Ignore)]
        public string Country { get; set; }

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
