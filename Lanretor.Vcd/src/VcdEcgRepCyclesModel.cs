/*
 * Holds representative ECG cycles: a sampling rate and a scale factor as attributes, beside a set
 * of lead items written as repeated leads elements.
 */
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Lanretor.Vcd.Models
{
    public class VcdEcgRepCyclesModel
    {
        [XmlAttribute(AttributeName = "samplingRate")]
        [JsonProperty(PropertyName = "samplingRate")]
        [Display(Name = "samplingRate")]
        public int SamplingRate { get; set; }

        [XmlAttribute(AttributeName = "scaleFactor")]
        [JsonProperty(PropertyName = "scaleFactor")]
        [Display(Name = "scaleFactor")]
        public decimal ScaleFactor { get; set; }

        [XmlElement(ElementName = "leads")]
        [JsonProperty(PropertyName = "leads")]
        [Display(Name = "leads")]
        public Collection<VcdEcgLeadDataItemModel> Leads { get; set; }

        /// <summary>
        /// Stores the passed collection reference itself, so later changes to leadData appear in
        /// the model and the reverse.
        /// </summary>
        public static VcdEcgRepCyclesModel Create(int samplingRate, decimal scaleFactor,
            Collection<VcdEcgLeadDataItemModel> leadData)
        {
            return new VcdEcgRepCyclesModel
            {
                SamplingRate = samplingRate, 
                ScaleFactor = scaleFactor, 
                Leads = leadData
            };
        }
    }
}
