/*
 * Holds an application name as the element's text content, with its version carried beside it as a
 * version attribute.
 */
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Lanretor.Vcd.Models
{
    public class VcdDeviceApplicationModel
    {
        [XmlAttribute(AttributeName = "version")]
        [JsonProperty(PropertyName = "version", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "applicationversion")]
        public string Version { get; set; }

        [XmlText]
        public string Value { get; set; }
    }
}
