using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Lanretor.Enumerations;

namespace Lanretor.Vcd.Models
{
    /// <summary>
    /// Describes a Vcd Blood Pressure Test with results such as Systolic, Diastolic, Map etc.
    /// </summary>
    public class VcdBloodPressureTestModel
    {
        /// <summary>
        /// Creates a Vcd Blood Pressure Test, as part of a Vcd, with test id, occurrence time and test position within the Vcd set
        /// </summary>
        /// <param name="testId">The blood pressure test id</param>
        /// <param name="occurred">The occurrence time of the blood pressure test</param>
        /// <param name="index">A unique id within the specific Vcd</param>
        /// <returns>A Vcd Blood Pressure Test</returns>
        public static VcdBloodPressureTestModel Create(Guid testId, DateTimeOffset occurred, int index)
        {
            // The index is expected to be unique within one Vcd, but nothing here checks for
            // duplicates.
            return new VcdBloodPressureTestModel
            {
                Id = testId,
                Occurred = occurred,
                Index = index,
            };
        }

        /// <summary>
        /// Id as a string
        /// </summary>
        [Display(Name = "id")]
        [XmlAttribute(AttributeName = "id")]
        [JsonProperty(PropertyName = "_id")]
        [Required]
        public string IdRaw
        {
            get;
            set;
        }

        /// <summary>
        /// Id as a guid
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public Guid Id
        {
            // Reading this throws if IdRaw is null or not a guid.
            get { return IdRaw.ToGuid(); }
            set { IdRaw = value.ToString(); }
        }

        /// <summary>
        /// Date and time the blood pressure test occurred (ISO schema)
        /// </summary>
        [XmlElement("occurred")]
        [JsonProperty(PropertyName = "occurred", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "occurred")]
        public string OccurredRaw
        {
            get;
            set;
        }

        /// <summary>
        /// Unlike the accuracy and audit models, the raw occurred value here has no Required
        /// attribute, yet reading it while it is null throws.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public DateTimeOffset Occurred
        {
            // Parsing happens on every read, and a time written through the setter keeps only
            // whole seconds.
            get { return OccurredRaw.ToDateTimeOffset(); }
            set { OccurredRaw = value.ToIsoString(); }
        }

        /// <summary>
        /// A unique id within a vcd
        /// </summary>
        [XmlElement(ElementName = "index")]
        [JsonProperty(PropertyName = "index", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "index")]
        [Required]
        public int? Index
        {
            // The value is nullable so that a missing index can be left out of JSON, even though
            // it is marked Required for validation.
            get;
            set;
        }

        /// <summary>
        /// Boolean to indicate if the blood pressure result is good enough to accept, defaults to file bloodPressureAcceptedMinCriteria.
        /// </summary>
        [XmlElement(ElementName = "accepted")]
        [JsonProperty(PropertyName = "accepted", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "accepted")]
        public bool? Accepted
        {
            // A null value is left out of JSON.
            get;
            set;
        }

        /// <summary>
        /// Systolic value of the blood pressure measurement in units of mmHg
        /// </summary>
        [XmlElement(ElementName = "systolic")]
        [JsonProperty(PropertyName = "systolic", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "systolic")]
        public int? Systolic
        {
            get;
            set;
        }

        /// <summary>
        /// Diastolic value of the blood pressure measurement in units of mmHg
        /// </summary>
        [XmlElement(ElementName = "diastolic")]
        [JsonProperty(PropertyName = "diastolic", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "diastolic")]
        public int? Diastolic
        {
            get;
            set;
        }

        /// <summary>
        /// Map value of the blood pressure measurement in units of mmHg
        /// </summary>
        [XmlElement(ElementName = "map")]
        [JsonProperty(PropertyName = "map", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "map")]
        public int? Map
        {
            get;
            set;
        }

        /// <summary>
        /// Pulse value of the blood pressure measurement
        /// </summary>
        [XmlElement(ElementName = "pulse")]
        [JsonProperty(PropertyName = "pulse", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "pulse")]
        public int? Pulse
        {
            get;
            set;
        }

        /// <summary>
        /// The posture of the patient while taking the blood pressure measurements e.g. sitting
        /// </summary>
        [XmlElement(ElementName = "posture")]
        [JsonProperty(PropertyName = "posture", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "posture")]
        public string Posture
        {
            get;
            set;
        }

        /// <summary>
        /// The side of the body that the sphygmomanometer was placed on to calculate the blood pressure, typically left
        /// </summary>
        [XmlElement(ElementName = "arm")]
        [JsonProperty(PropertyName = "arm", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "arm")]
        public string Arm
        {
            get;
            set;
        }
    }
}
