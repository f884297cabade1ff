/*
 * Describes a resource as four XML attributes and one XML element. Content, type, reference and
 * version go to XML attributes and to JSON keys prefixed with an underscore. Material is an XML
 * element with an unprefixed JSON key. Create returns an empty instance.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Lanretor.Vcd.Models
{
    public class VcdResourceModel
    {
        #region Creator


        public static VcdResourceModel Create()
        {
            return new VcdResourceModel();
        }
        #endregion

        #region Properties


        [XmlAttribute(AttributeName = "content")]
        [JsonProperty(PropertyName = "_content", NullValueHandling = NullValueHandling.Ignore)]
        public string Content { get; set; }

        [XmlAttribute(AttributeName = "type")]
        [JsonProperty(PropertyName = "_type", NullValueHandling = NullValueHandling.Ignore)]
        public string Type { get; set; }

        [XmlAttribute(AttributeName = "reference")]
        [JsonProperty(PropertyName = "_reference", NullValueHandling = NullValueHandling.Ignore)]
        public string Reference { get; set; }

        /// <summary>
        /// Version is a non-nullable double, so NullValueHandling.Ignore never drops it: an unset
        /// instance still writes 0 in JSON and version="0" in XML.
        /// </summary>
        [XmlAttribute(AttributeName = "version")]
        [JsonProperty(PropertyName = "_version", NullValueHandling = NullValueHandling.Ignore)]
        public double Version { get; set; }

        [XmlElement(ElementName = "material")]
        [JsonProperty(PropertyName = "material", NullValueHandling = NullValueHandling.Ignore)]
        public string Material { get; set; }
        #endregion
    }
}
