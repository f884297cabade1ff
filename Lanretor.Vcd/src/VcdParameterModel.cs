/*
 * Carries one key/type/value parameter; in XML the key and type are attributes and the value is
 * the element's text content, while in JSON all three are plain properties omitted when null.
 */
using System;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Lanretor.Vcd.Models
{
    public class VcdParameterModel
    {
        /// <summary>
        /// Returns an instance with every property null.
        /// </summary>
        public static VcdParameterModel Create()
        {
            var i = new VcdParameterModel
            {

            };

            return i;
        }

        [XmlAttribute(AttributeName = "key")]
        [JsonProperty(PropertyName = "key", NullValueHandling = NullValueHandling.Ignore)]
        public String Key { get; set; }

        [XmlAttribute(AttributeName = "type")]
        [JsonProperty(PropertyName = "type", NullValueHandling = NullValueHandling.Ignore)]
        public String ParameterType { get; set; }

        [XmlText]
        [JsonProperty(PropertyName = "value", NullValueHandling = NullValueHandling.Ignore)]
        public String Value { get; set; }
    }
}
