using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Lanretor.Vcd.Models
{
    /// <summary>
    /// Describes a Vcd Accuracy Session with Device and Measurement information
    /// </summary>
    public class VcdAccuracySessionModel
    {
        /// <summary>
        /// Creates an empty Vcd Accuracy Session, as part of a Vcd
        /// </summary>
        /// <returns>A Vcd Accuracy Session</returns>
        public static VcdAccuracySessionModel Create()
        {
            // Every field is left at its default, so the required Id is an empty guid and the
            // required text fields are null until they are set.
            return new VcdAccuracySessionModel();
        }

        /// <summary>
        /// A unique id for the accuracy session.
        /// </summary>
        [XmlAttribute(AttributeName = "id")]
        [JsonProperty(PropertyName = "_id", NullValueHandling = NullValueHandling.Ignore)]
        [Required]
        [Display(Name = "id")]
        public Guid Id
        {
            get;
            set;
        }

        /// <summary>
        /// Serial number of the device used, e.g. iMEDWorks-26
        /// </summary>
        [XmlElement(ElementName = "serialNumber")]
        [JsonProperty(PropertyName = "serialNumber")]
        [Required]
        [Display(Name = "serialNumber")]
        public string SerialNumber { get; set; }

        /// <summary>
        /// The type of device used, e.g. iMEDWorks
        /// </summary>
        [XmlElement(ElementName = "deviceType")]
        [JsonProperty(PropertyName = "deviceType")]
        [Required]
        [Display(Name = "deviceType")]
        public string DeviceType { get; set; }

        /// <summary>
        /// Occurance date and time of the accuracy session
        /// </summary>
        [XmlElement("occurred")]
        [JsonProperty(PropertyName = "occurred", NullValueHandling = NullValueHandling.Ignore)]
        [Required]
        [Display(Name = "occurred")]
        public string OccurredRaw
        {
            get;
            set;
        }

        /// <summary>
        /// The typed view of OccurredRaw. Reading it throws if the raw text is null or unparsable,
        /// and writing it stores whole seconds with the offset.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public DateTimeOffset Occurred
        {
            get
            {
                // Parsing happens on every read, so a value set through the raw property is not
                // checked until it is read here.
                return OccurredRaw.ToDateTimeOffset();
            }
            set
            {
                OccurredRaw = value.ToIsoString();
            }
        }

        /// <summary>
        /// Serial number of the syringe used for the accuracy session, e.g. 031218-************
        /// </summary>
        [XmlElement(ElementName = "syringeSerial")]
        [JsonProperty(PropertyName = "syringeSerial")]
        [Display(Name = "syringeSerial")]
        public string SyringeSerial { get; set; }

        /// <summary>
        /// The reference volume in millilitres
        /// </summary>
        [XmlElement(ElementName = "referenceVol")]
        [JsonProperty(PropertyName = "referenceVol")]
        [Display(Name = "referenceVolume")]
        public decimal ReferenceVolume { get; set; }

        /// <summary>
        /// The measured expiratory in millilitres
        /// </summary>
        [XmlElement(ElementName = "measuredExp")]
        [JsonProperty(PropertyName = "measuredExp")]
        [Display(Name = "measuredExpiratory")]
        public decimal MeasuredExpiratory { get; set; }

        /// <summary>
        /// The measured inspiratory in millilitres
        /// </summary>
        [XmlElement(ElementName = "measuredInsp")]
        [JsonProperty(PropertyName = "measuredInsp")]
        [Display(Name = "measuredInspiratory")]
        public decimal MeasuredInspiratory { get; set; }

        /// <summary>
        /// Pass/Fail flag
        /// </summary>
        [XmlElement(ElementName = "result")]
        [Display(Name = "result")]
        public string Result { get; set; }

        /// <summary>
        /// The temperature in degrees celcius
        /// </summary>
        [XmlElement(ElementName = "temperature")]
        [JsonProperty(PropertyName = "temperature")]
        [Display(Name = "temperature")]
        public decimal Temperature { get; set; }

        /// <summary>
        /// The pressure in kPA
        /// </summary>
        [XmlElement(ElementName = "pressure")]
        [JsonProperty(PropertyName = "pressure")]
        [Display(Name = "pressure")]
        public int Pressure { get; set; }

        /// <summary>
        /// The humidity in RH
        /// </summary>
        [XmlElement(ElementName = "humidity")]
        [JsonProperty(PropertyName = "humidity")]
        [Display(Name = "humidity")]
        public int Humidity { get; set; }

        /// <summary>
        /// The altitude in meters above sea level
        /// </summary>
        [XmlElement(ElementName = "altitude")]
        [JsonProperty(PropertyName = "altitude")]
        [Display(Name = "altitude")]
        public int Altitude { get; set; }
    }
}
