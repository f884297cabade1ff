/*
 * Abstract base for spirometry sessions that adds subject measurements, device and software
 * details, notes, best and predicted test parameters, and a predicted-set key with a correction
 * factor to the generic session fields. Every member is a plain auto-property with no logic, so
 * the class only shapes how a session is serialized to XML and JSON. Nullable values and
 * collections are left out of the JSON when null, while PredictedSetKey and CorrectionFactor are
 * always written.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Lanretor.Vcd.Models;

namespace Lanretor.Vcd.Interfaces
{
    public abstract class SpirometrySessionModel : VcdGenericSessionModel, IDeviceSessionModel, IVcdNoteable
    {

        /// <summary>
        /// Age, height and weight are nullable, so a measurement that was not recorded is omitted
        /// from the JSON instead of being written as zero.
        /// </summary>
        [XmlElement("age")]
        [JsonProperty(PropertyName = "age", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "age")]
        public int? Age { get; set; }


        [XmlElement("height")]
        [JsonProperty(PropertyName = "height", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "height")]
        public decimal? Height { get; set; }


        [XmlElement("weight")]
        [JsonProperty(PropertyName = "weight", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "weight")]
        public decimal? Weight { get; set; }


        /// <summary>
        /// A nullable flag separates an unset acceptance state, which is left out of the JSON, from
        /// an explicit false.
        /// </summary>
        [XmlElement("accepted")]
        [JsonProperty(PropertyName = "accepted", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "accepted")]
        public bool? Accepted { get; set; }


        [XmlElement("technician")]
        [JsonProperty(PropertyName = "technician", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "technician")]
        public string Technician { get; set; }


        [XmlElement("device")]
        [JsonProperty(PropertyName = "device", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "device")]
        public string Device { get; set; }


        [XmlElement("serialNumber")]
        [JsonProperty(PropertyName = "serialNumber", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "serialNumber")]
        public string SerialNumber { get; set; }


        [XmlElement("temperature")]
        [JsonProperty(PropertyName = "temperature", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "temperature")]
        public decimal? Temperature { get; set; }


        [XmlElement("sessionName")]
        [JsonProperty(PropertyName = "sessionName", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "sessionName")]
        public string SessionName { get; set; }


        [XmlElement("hardwareVersion")]
        [JsonProperty(PropertyName = "hardwareVersion", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "hardwareVersion")]
        public string HardwareVersion { get; set; }


        [XmlElement("softwareVersion")]
        [JsonProperty(PropertyName = "softwareVersion", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "softwareVersion")]
        public string SoftwareVersion { get; set; }


        [XmlElement("softwareReference")]
        [JsonProperty(PropertyName = "softwareReference", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "softwarReference")]
        public string SoftwareReference { get; set; }


        /// <summary>
        /// Because XmlElement is on a collection, the XML holds one repeated note element per item
        /// with no wrapping element; in JSON the same items appear as an array under note.
        /// </summary>
        [XmlElement(ElementName = "note")]
        [JsonProperty(PropertyName = "note", NullValueHandling = NullValueHandling.Ignore)]
        public Collection<VcdNoteModel> Notes { get; set; }


        /// <summary>
        /// BestParameters and PredictedParameters share the same parameter model type and are told
        /// apart only by their element names, bestParameter and predictedParameter.
        /// </summary>
        [XmlElement(ElementName = "bestParameter")]
        [JsonProperty(PropertyName = "bestParameter", NullValueHandling = NullValueHandling.Ignore)]
        public Collection<VcdTestParameterModel> BestParameters { get; set; }


        /// <summary>
        /// Without NullValueHandling.Ignore, a null key is still written to the JSON as an explicit
        /// null.
        /// </summary>
        [XmlElement(ElementName = "predictedSetKey")]
        [JsonProperty(PropertyName = "predictedSetKey")]
        public string PredictedSetKey { get; set; }


        /// <summary>
        /// A non-nullable decimal, so it is always serialized and is 0 when never set.
        /// </summary>
        [XmlElement(ElementName = "correctionFactor")]
        [JsonProperty(PropertyName = "correctionFactor")]
        public decimal CorrectionFactor { get; set; }


        [XmlElement(ElementName = "predictedParameter")]
        [JsonProperty(PropertyName = "predictedParameter", NullValueHandling = NullValueHandling.Ignore)]
        public Collection<VcdTestParameterModel> PredictedParameters { get; set; }

    }

}
