/*
 * Holds the results of one manoeuvre: its index, whether it was accepted, quality flags, and FVC,
 * PEF and FEV1. Every result is nullable, so a value that was not measured is left out of the
 * JSON. Identity, time, battery and session link come from VcdEDiaryTestBase.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Lanretor.Vcd.Enums;

namespace Lanretor.Vcd.Models.EDiaryV2
{
    /// <summary>
    /// One spirometry manoeuvre; the constructor fixes TestType to ED_SPIROMETRY_TEST.
    /// </summary>
    public class VcdEDiaryAssessmentSpirometryTestModel : VcdEDiaryTestBase
    {

        #region Construction

        /// <summary>
        /// Returns an instance whose TestType is already set by the constructor.
        /// </summary>
        public static VcdEDiaryAssessmentSpirometryTestModel Create()
        {
            return new VcdEDiaryAssessmentSpirometryTestModel();
        }


        /// <summary>
        /// Both serializers run this constructor before they fill the properties, so a testType
        /// present in the input replaces the value set here.
        /// </summary>
        public VcdEDiaryAssessmentSpirometryTestModel()
        {
            TestType = EDiaryTestType.ED_SPIROMETRY_TEST;
        }

        #endregion


        #region Properties

        /// <summary>
        /// Declared nullable with Required, so validation fails when index is missing rather than
        /// quietly accepting 0.
        /// </summary>
        [XmlElement(ElementName = "index")]
        [JsonProperty(PropertyName = "index", NullValueHandling = NullValueHandling.Ignore)]
        [Required]
        [Display(Name = "index")]
        public int? Index { get; set; }


        [XmlElement(ElementName = "accepted")]
        [JsonProperty(PropertyName = "accepted", NullValueHandling = NullValueHandling.Ignore)]
        public bool? Accepted { get; set; }
        

        /// <summary>
        /// Named QualityIndicators in C# but qualityFlags on the wire; the int is kept exactly as
        /// given.
        /// </summary>
        [XmlElement(ElementName = "qualityFlags")]
        [JsonProperty(PropertyName = "qualityFlags", NullValueHandling = NullValueHandling.Ignore)]
        public int? QualityIndicators { get; set; }


        /// <summary>
        /// decimal keeps the decimal digits from the text as they were, without binary
        /// floating-point rounding.
        /// </summary>
        [XmlElement(ElementName = "fvc")]
        [JsonProperty(PropertyName = "fvc", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Fvc { get; set; }
        

        [XmlElement(ElementName = "pef")]
        [JsonProperty(PropertyName = "pef", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Pef { get; set; }
        

        [XmlElement(ElementName = "fev1")]
        [JsonProperty(PropertyName = "fev1", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Fev1 { get; set; }
        
        #endregion

    }

}
