/*
 * Points to another session by id, with a type naming the kind of reference. In XML the id is the
 * element's text and the type an attribute; the typed properties convert to and from these strings
 * on each access.
 */
using System;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using Lanretor.Vcd.Enums;

namespace Lanretor.Vcd.Models
{
    public class VcdReferenceSessionModel
    {
        /// <summary>
        /// The serialized form of Id
        /// </summary>
        [XmlText]
        [JsonProperty(PropertyName = "id")]
        [Display(Name = "id")]
        public string IdRaw { get; set; }

        /// <summary>
        /// The Guid of the referenced session
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public Guid Id
        {
            get
            {
                return IdRaw.ToGuid();
            }
            set
            {
                IdRaw = value.ToString();
            }
        }

        /// <summary>
        /// The serialized form of AssessmentReferenceType
        /// </summary>
        [XmlAttribute(AttributeName = "type")]
        [JsonProperty(PropertyName = "_type")]
        [Display(Name = "type")]
        public string AssessmentReferenceTypeRaw { get; set; }

        /// <summary>
        /// The AssessmentReferenceType of this session
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public AssessmentReferenceType AssessmentReferenceType
        {
            get
            {
                // Enum.Parse matches names case-sensitively; a null raw value throws
                // ArgumentNullException and an unknown name throws ArgumentException, while
                // numeric strings also parse.
                return (AssessmentReferenceType)Enum.Parse(typeof(AssessmentReferenceType), AssessmentReferenceTypeRaw);
            }
            set
            {
                // Enum.GetName returns null for a value that is not a defined member, leaving the
                // raw string null.
                AssessmentReferenceTypeRaw = Enum.GetName(typeof(AssessmentReferenceType), value);
            }
        }
    }
}
