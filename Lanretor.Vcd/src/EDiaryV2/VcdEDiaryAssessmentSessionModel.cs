/*
 * Extends the generic session with battery level, serial number and the accuracy check time. As on
 * the root model, the time is stored as text in AccuracyCheckedRaw for the serializers, and
 * AccuracyChecked converts it on every access.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Lanretor.Vcd.Interfaces;

namespace Lanretor.Vcd.Models.EDiaryV2
{
    /// <summary>
    /// Device session inside an assessment; adds battery level, serial number and the accuracy
    /// check time to the generic session fields.
    /// </summary>
    public class VcdEDiaryAssessmentSessionModel : VcdGenericSessionModel
    {

        #region Construction

        public static VcdEDiaryAssessmentSessionModel Create()
        {
            return new VcdEDiaryAssessmentSessionModel();
        }

        #endregion


        #region Methods
        #endregion

        #region Properties

        /// <summary>
        /// Nullable, so a missing reading stays null and is left out of the JSON instead of being
        /// written as 0.
        /// </summary>
        [XmlElement(ElementName = "batteryLevel")]
        [JsonProperty(PropertyName = "batteryLevel", NullValueHandling = NullValueHandling.Ignore)]
        public int? BatteryLevel { get; set; }


        /// <summary>
        /// Required takes effect only when a data-annotation validator is run; neither serializer
        /// enforces it.
        /// </summary>
        [XmlElement(ElementName = "serialNumber")]
        [JsonProperty(PropertyName = "serialNumber", NullValueHandling = NullValueHandling.Ignore)]
        [Required]
        [Display(Name = "serialNumber")]
        public string SerialNumber { get; set; }


        [XmlElement(ElementName = "accuracyChecked")]
        [JsonProperty(PropertyName = "accuracyChecked", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "accuracyChecked")]
        public string AccuracyCheckedRaw { get; set; }


        [XmlIgnore]
        [JsonIgnore]
        public DateTimeOffset AccuracyChecked
        {
            // Parsed from the raw text on every read, so an unset AccuracyCheckedRaw goes straight
            // into ToDateTimeOffset.
            get { return AccuracyCheckedRaw.ToDateTimeOffset(); }
            // Formatted with ToVcdDateTimeOffsetString, the same way as Occurred on the assessment
            // root.
            set { AccuracyCheckedRaw = value.ToVcdDateTimeOffsetString(); }
        }

        #endregion

    }

}
