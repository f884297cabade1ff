/*
 * Abstract base for diary tests that holds identity, time, test type, battery level and the link
 * to a session. Id and Occurred are typed views over the strings IdRaw and OccurredRaw, which the
 * serializers read and write. Subclasses add their own measurements and set TestType in their
 * constructors.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Lanretor.Vcd.Enums;

namespace Lanretor.Vcd.Models.EDiaryV2
{

    /// <summary>
    /// Shared fields of diary tests; subclasses set TestType in their constructors.
    /// </summary>
    public abstract class VcdEDiaryTestBase
    {

        #region Construction
        #endregion

        #region Methods
        #endregion


        #region Properties

        /// <summary>
        /// Unlike the other fields, this has no NullValueHandling.Ignore, so a null IdRaw is
        /// written to JSON as "_id": null.
        /// </summary>
        [XmlAttribute(AttributeName = "id")]
        [JsonProperty(PropertyName = "_id")]
        [Display(Name = "id")]
        [Required]
        public string IdRaw { get; set; }


        [XmlIgnore]
        [JsonIgnore]
        public Guid Id
        {
            // Depends on IdRaw being set; reading Id on a fresh instance passes null into ToGuid.
            get => IdRaw.ToGuid();
            // Guid.ToString() uses the default format of lower-case hex digits in hyphenated
            // 8-4-4-4-12 groups.
            set => IdRaw = value.ToString();
        }


        [XmlElement("occurred")]
        [JsonProperty(PropertyName = "occurred", NullValueHandling = NullValueHandling.Ignore)]
        public string OccurredRaw { get; set; }


        [XmlIgnore]
        [JsonIgnore]
        public DateTimeOffset Occurred
        {
            // Parsed again on each read; the setter uses the same formatter as the assessment
            // root.
            get { return OccurredRaw.ToDateTimeOffset(); }
            set { OccurredRaw = value.ToVcdDateTimeOffsetString(); }
        }


        /// <summary>
        /// Json.NET writes the enum as its number unless a string converter is configured, while
        /// XmlSerializer writes the member name.
        /// </summary>
        [XmlElement(ElementName = "testType")]
        [JsonProperty(PropertyName = "testType", NullValueHandling = NullValueHandling.Ignore)]
        public EDiaryTestType TestType { get; set; }


        [XmlElement(ElementName = "batteryLevel")]
        [JsonProperty(PropertyName = "batteryLevel", NullValueHandling = NullValueHandling.Ignore)]
        public int? BatteryLevel { get; set; }


        [XmlElement(ElementName = "sessionKey")]
        [JsonProperty(PropertyName = "sessionKey", NullValueHandling = NullValueHandling.Ignore)]
        public string SessionKey { get; set; }


        /// <summary>
        /// Left as Guid.Empty when the input has no sessionId.
        /// </summary>
        [XmlElement(ElementName = "sessionId")]
        [JsonProperty(PropertyName = "sessionId", NullValueHandling = NullValueHandling.Ignore)]
        public Guid SessionId { get; set; }

        #endregion

    }

}
