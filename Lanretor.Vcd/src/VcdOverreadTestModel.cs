/*
 * Holds one test within an overread session: its required id, the user's acceptability verdict and
 * any fixed comments. Id is a Guid view over the serialised IdRaw string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Lanretor.Vcd.Enums;
using System.Collections.ObjectModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Lanretor.Vcd.Models
{
    public class VcdOverreadTestModel
    {
        /// <summary>
        /// The serialized form of Id
        /// </summary>
        [XmlAttribute(AttributeName = "id")]
        [JsonProperty(PropertyName = "_id")]
        [Display(Name = "id")]
        [Required]
        public string IdRaw { get; set; }

        /// <summary>
        /// The Guid of the test
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public Guid Id
        {
            get
            {
                // Parsed from IdRaw on each read; the setter writes Guid's hyphenated text form.
                return IdRaw.ToGuid();
            }
            set
            {
                IdRaw = value.ToString();
            }
        }
                
        /// <summary>
        /// Written to JSON as the enum name through StringEnumConverter, and always present since
        /// an enum cannot be null.
        /// </summary>
        [XmlElement("userAcceptability")]
        [JsonProperty(PropertyName = "userAcceptability", NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(StringEnumConverter))]
        [Display(Name = "userAcceptability")]
        public UserTestAcceptability UserAcceptability { get; set; }
        
        /// <summary>
        /// Each comment is serialised to XML as its own fixedComments element, without a wrapper.
        /// </summary>
        [XmlElement("fixedComments")]
        [JsonProperty(PropertyName = "fixedComments", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "fixedComments")]
        public Collection<string> FixedComments { get; set; }
    }
}
