/*
 * Holds one sampled curve: a sample interval in milliseconds and a list of flow/volume points,
 * both mapped to XML and JSON through attributes. The constructor always starts Data as an empty
 * collection, so points can be added straight after Create, which sets only the interval. The
 * interval is an XML attribute named sampleRate but a JSON property named _sampleRate.
 */
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Lanretor.Vcd.Models
{
    public class VcdCurveDataModel
    {
        [XmlAttribute(AttributeName = "sampleRate")]
        [JsonProperty(PropertyName = "_sampleRate", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "sampleRate")]
        [Required]
        public int SampleRateInMilliseconds { get; set; }

        /// <summary>
        /// Marked XmlElement rather than XmlArray, so each point is written as its own repeated
        /// data element with no wrapper element around the list.
        /// </summary>
        [XmlElement(ElementName = "data")]
        [JsonProperty(PropertyName = "data", NullValueHandling = NullValueHandling.Ignore)]
        public Collection<VcdCurveSamplePoint> Data { get; set; }

        public VcdCurveDataModel()
        {
            Data = new Collection<VcdCurveSamplePoint>();
        }

        public static VcdCurveDataModel Create(int sampleRateInMilliseconds)
        {
            return new VcdCurveDataModel() {SampleRateInMilliseconds = sampleRateInMilliseconds};
        }
    }
}
