using Newtonsoft.Json;
using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace Lanretor.Vcd.Models
{
    /// <summary>
    /// Describes a Vcd Config containing parameters
    /// </summary>
    public class VcdConfigModel
    {
        /// <summary>
        /// Creates a Vcd Config, as part of a Vcd.
        /// </summary>
        /// <returns>A Vcd Config</returns>
        public static VcdConfigModel Create()
        {
            // The parameters collection starts empty rather than null, so callers can add items to
            // it straight away.
            return new VcdConfigModel
            {
                Parameters = new Collection<VcdParameterModel>()
            };
        }

        /// <summary>
        /// The VCD provided as a string content value within the xsd.
        /// </summary>
        [XmlAttribute(AttributeName = "content")]
        [JsonProperty(PropertyName = "content")]
        public string Content { get; set; }

        /// <summary>
        /// The configuration type which can be one of “Device Config” or “Software Config”
        /// </summary>
        [XmlAttribute(AttributeName = "type")]
        [JsonProperty(PropertyName = "type")]
        public string ConfigurationType { get; set; }

        /// <summary>
        /// The device or software type. Examples include “iMEDWorks”.
        /// </summary>
        [XmlAttribute(AttributeName = "subType")]
        [JsonProperty(PropertyName = "subType")]
        public string SubType { get; set; }

        /// <summary>
        /// The configuration version.
        /// </summary>
        [XmlAttribute(AttributeName = "version")]
        [JsonProperty(PropertyName = "version")]
        public string Version { get; set; }

        /// <summary>
        /// A reference to the configuration. Examples include “ipv6-8-2-0.ini”.
        /// </summary>
        [XmlAttribute(AttributeName = "reference")]
        [JsonProperty(PropertyName = "reference")]
        public string Reference { get; set; }

        /// <summary>
        /// The software file checksum (e.g. ACF1F584FEECB2C57E71B22F55FF28DE).
        /// </summary>
        [XmlAttribute(AttributeName = "softwareFileChecksum")]
        [JsonProperty(PropertyName = "softwareFileChecksum")]
        public string SoftwareFileChecksum { get; set; }

        /// <summary>
        /// The software revision.
        /// </summary>
        [XmlAttribute(AttributeName = "softwareRevisionNumber")]
        [JsonProperty(PropertyName = "softwareRevisionNumber")]
        public int SoftwareRevisionNumber { get; set; }

        /// <summary>
        /// The software filename linked to the configuration file (e.g. “ipv6iPV6120”).
        /// </summary>
        [XmlAttribute(AttributeName = "softwareFileName")]
        [JsonProperty(PropertyName = "softwareFileName")]
        public string SoftwareFileName { get; set; }

        /// <summary>
        /// The raw parameters
        /// </summary>
        [XmlElement(ElementName = "param")]
        [JsonProperty(PropertyName = "param")]
        public Collection<VcdParameterModel> Parameters { get; set; }

        /// <summary>
        /// Raw text content
        /// </summary>
        [XmlText]
        [JsonProperty(PropertyName = "text")]
        public string Text { get; set; }

        /// <summary>
        /// The date that the configuration was generated.
        /// </summary>
        [XmlAttribute(AttributeName = "date")]
        [JsonProperty(PropertyName = "date")]
        public string Date { get; set; }
    }
}
