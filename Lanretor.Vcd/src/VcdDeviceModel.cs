/*
 * Describes a device by serial number, type, configuration, language and a nested application
 * record, each a child element in XML and a same-named property in JSON. Every member is a
 * reference type, so any left null is skipped in JSON and written as no element in XML.
 */
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Lanretor.Vcd.Models
{
    public class VcdDeviceModel
    {
        [XmlElement(ElementName = "serialNumber")]
        [JsonProperty(PropertyName = "serialNumber", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "serialNumber")]
        public string SerialNumber { get; set; }

        [XmlElement(ElementName = "deviceType")]
        [JsonProperty(PropertyName = "deviceType", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "deviceType")]
        public string DeviceType { get; set; }

        /// <summary>
        /// Serialized as a nested application element whose inner text and version attribute come
        /// from VcdDeviceApplicationModel.
        /// </summary>
        [XmlElement(ElementName = "application")]
        [JsonProperty(PropertyName = "application", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "application")]
        public VcdDeviceApplicationModel Application { get; set; }

        [XmlElement(ElementName = "configuration")]
        [JsonProperty(PropertyName = "configuration", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "configuration")]
        public string Configuration { get; set; }

        [XmlElement(ElementName = "language")]
        [JsonProperty(PropertyName = "language", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "language")]
        public string Language { get; set; }
    }
}
