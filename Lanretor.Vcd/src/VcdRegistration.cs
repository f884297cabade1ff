/*
 * Holds a device registration as seven string properties that XmlSerializer, Json.NET and
 * data-annotation display all see under the same camel-case names. Create returns an empty
 * instance. Every property starts null, and nothing in this class validates or converts the
 * values.
 */
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Lanretor.Vcd.Models
{
    public class VcdRegistration
    {
        #region Creator

        public static VcdRegistration Create()
        {
            return new VcdRegistration();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Unlike the other models in this namespace, these JsonProperty attributes set no
        /// NullValueHandling. With default serializer settings a null property is therefore written
        /// to JSON as an explicit null rather than left out.
        /// </summary>
        [XmlElement(ElementName = "deviceType")]
        [JsonProperty(PropertyName = "deviceType")]
        [Display(Name = "deviceType")]
        public string DeviceType { get; set; }

        [XmlElement(ElementName = "serialNumber")]
        [JsonProperty(PropertyName = "serialNumber")]
        [Display(Name = "serialNumber")]
        public string SerialNumber { get; set; }

        [XmlElement(ElementName = "apiAddress")]
        [JsonProperty(PropertyName = "apiAddress")]
        [Display(Name = "apiAddress")]

        public string ApiAddress { get; set; }

        [XmlElement(ElementName = "studyNumber")]
        [JsonProperty(PropertyName = "studyNumber")]
        [Display(Name = "studyNumber")]
        public string StudyNumber { get; set; }

        [XmlElement(ElementName = "siteNumber")]
        [JsonProperty(PropertyName = "siteNumber")]
        [Display(Name = "siteNumber")]
        public string SiteNumber { get; set; }

        [XmlElement(ElementName = "userName")]
        [JsonProperty(PropertyName = "userName")]
        [Display(Name = "userName")]
        public string UserName { get; set; }

        [XmlElement(ElementName = "password")]
        [JsonProperty(PropertyName = "password")]
        [Display(Name = "password")]
        public string Password { get; set; }
        #endregion

    }

}
