using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Lanretor.Vcd.Enums;

namespace Lanretor.Vcd.Models
{
    /// <summary>
    /// One lead of an ECG recording, pairing the lead type with its encoded samples.
    /// </summary>
    public class VcdEcgLeadDataItemModel
    {
        /// <summary>
        ///     A 'I', 'II', 'III', 'aVR', 'aVL', 'aVF', 'V1', 'V2', 'V3', 'V4', 'V5' or 'V6' indicating the 
        ///     leadType of electrode placement of the current lead data
        /// </summary>
        [XmlElement(ElementName = "leadType")]
        [JsonProperty(PropertyName = "leadType")]
        [Display(Name = "leadType")]
        public EcgLeadType LeadType { get; set; }

        /// <summary>
        /// Samples are kept as a single string; this model does not split or decode them.
        /// </summary>
        [XmlElement(ElementName = "leadSamples")]
        [JsonProperty(PropertyName = "leadSamples")]
        [Display(Name = "leadSamples")]
        public string LeadSamples { get; set; }

        public static VcdEcgLeadDataItemModel Create(EcgLeadType leadType, string leadSamples)
        {
            return new VcdEcgLeadDataItemModel() {LeadType = leadType, LeadSamples = leadSamples};
        }
    }
}
