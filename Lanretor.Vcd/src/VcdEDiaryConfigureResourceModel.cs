/*
 * Describes one resource in the vcd configuration document: content, type and version as
 * attributes on the element, with the payload as its inner text.
 */
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Lanretor.Vcd.Models
{
    public class VcdEDiaryConfigureResourceModel
    {
        [XmlAttribute(AttributeName = "content")]
        [JsonProperty(PropertyName = "content")]
        public string Content { get; set; }

        [XmlAttribute(AttributeName = "type")]
        [JsonProperty(PropertyName = "type")]
        public string Type { get; set; }

        [XmlAttribute(AttributeName = "version")]
        [JsonProperty(PropertyName = "version")]
        public string Version { get; set; }

        [XmlText]
        public string Data { get; set; }

        /// <summary>
        /// Sets all four members at once; for example, Create("embedded", "config", "1.00", text)
        /// gives an element with those three attributes and text as its content.
        /// </summary>
        public static VcdEDiaryConfigureResourceModel Create(string content, string type, string version, string data)
        {
            return new VcdEDiaryConfigureResourceModel() {Content = content, Type = type, Version = version, Data = data};
        }
    }
}
