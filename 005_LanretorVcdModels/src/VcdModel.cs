using System;
using System.Globalization;
using Lanretor.Vcd.Models;
using Lanretor.Vcd.Interfaces;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Collections.ObjectModel;
using System.Xml;
using Lanretor.Vcd;

namespace Lanretor.Vcd.Models
{
    /// <summary>
    /// Describes a Vcd guid & version part of a schema. Should not be used by itself
    /// </summary>
    public abstract class BaseVcdModel
    {
        /// <summary>
        /// Creates a base Vcd guid part of the schema with the version set to 1
        /// </summary>
        /// <returns>The Vcd with the id and version set</returns>
        public static VcdModel Create()
        {
            // Create is declared on the abstract base but always returns the concrete VcdModel,
            // starting at version 1 with a new random id.
            return new VcdModel
            {
                Id = Guid.NewGuid(),
                Version = 1
            };
        }

        /// <summary>
        /// Id as a string
        /// </summary>
        [Required]
        [XmlAttribute(AttributeName = "id")]
        [JsonProperty(PropertyName = "_id")]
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
            // The id is stored only as text because that is the form serialized to XML and JSON.
            // This getter parses it on every read and throws if IdRaw is null or not a guid.
            get { return IdRaw.ToGuid(); }
            set { IdRaw = value.ToString(); }
        }

        /// <summary>
        /// Version as a string
        /// </summary>
        [XmlAttribute(AttributeName = "version")]
        [JsonProperty(PropertyName = "_version")]
        public string VersionRaw
        {
            get;
            set;
        }

        /// <summary>
        /// Version as an integer
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public int Version
        {
            // A null VersionRaw reads as 0, because Convert.ToInt32 returns 0 for null.
            // Non-numeric text throws.
            get { return VersionRaw.ToInteger(); }
            // Invariant culture keeps the digits plain regardless of the current culture.
            set { VersionRaw = value.ToString(CultureInfo.InvariantCulture); }
        }
    }

    /// <summary>
    /// Describes a Vcd Blood Pressure Session with id, subject id and Blood Pressure Tests
    /// </summary>
    public class VcdBloodPressureSessionModel : VcdGenericSessionModel, IVcdNoteable, IDeviceSessionModel
    {
        /// <summary>
        /// Creates a Vcd Blood Pressure Session, as part of a Vcd, with session id, subject id and visit id set
        /// </summary>
        /// <param name="bloodPressureSessionId">A blood pressure session id</param>
        /// <param name="subjectId">A subject id</param>
        /// <param name="visitId">A visit id</param>
        /// <param name="occurred">The time the blood pressure session occurred</param>
        /// <returns>A Vcd Blood Pressure Session</returns>
        public static VcdBloodPressureSessionModel Create(Guid bloodPressureSessionId, Guid subjectId, Guid visitId, DateTimeOffset occurred)
        {
            // Only the identifiers and the time are set here. Tests and Notes stay null until they
            // are assigned, and they are left out of JSON while null.
            return new VcdBloodPressureSessionModel
            {
                Id = bloodPressureSessionId,
                SubjectId = subjectId,
                VisitId = visitId,
                Occurred = occurred,
            };
        }

        /// <summary>
        /// The person conducting the blood pressure measurements
        /// </summary>
        [XmlElement("technician")]
        [JsonProperty(PropertyName = "technician", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "technician")]
        public string Technician { get; set; }

        /// <summary>
        /// The type of device used, e.g. iMEDWorks
        /// </summary>
        [XmlElement("device")]
        [JsonProperty(PropertyName = "device", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "device")]
        public string Device { get; set; }

        /// <summary>
        /// Blood Pressure Tests
        /// </summary>
        [XmlElement(ElementName = "test")]
        [JsonProperty(PropertyName = "test", NullValueHandling = NullValueHandling.Ignore)]
        public Collection<VcdBloodPressureTestModel> Tests { get; set; }

        /// <summary>
        /// Notes about the blood pressure session
        /// </summary>
        [XmlElement(ElementName = "note")]
        [JsonProperty(PropertyName = "note", NullValueHandling = NullValueHandling.Ignore)]
        public Collection<VcdNoteModel> Notes { get; set; }

        /// <summary>
        /// Serial number of the device used, e.g. iMEDWorks-26
        /// </summary>
        [XmlElement(ElementName = "serialNumber")]
        [JsonProperty(PropertyName = "serialNumber", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "serialNumber")]
        public string SerialNumber { get; set; }

        /// <summary>
        /// Hardware Version, e.g. 1.5.0
        /// </summary>
        [XmlElement(ElementName = "hardwareVersion")]
        [JsonProperty(PropertyName = "hardwareVersion", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "hardwareVersion")]
        public string HardwareVersion { get; set; }

        /// <summary>
        /// Software Version, e.g. 1.5.0
        /// </summary>
        [XmlElement(ElementName = "softwareVersion")]
        [JsonProperty(PropertyName = "softwareVersion", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "softwareVersion")]
        public string SoftwareVersion { get; set; }

        /// <summary>
        /// Software Reference, e.g. UNKNOWN
        /// </summary>
        [XmlElement(ElementName = "softwareReference")]
        [JsonProperty(PropertyName = "softwareReference", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "softwarReference")]
        public string SoftwareReference { get; set; }

        /// <summary>
        /// A name automaticaly generated by the software
        /// </summary>
        [XmlElement(ElementName = "sessionName")]
        [JsonProperty(PropertyName = "sessionName", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "sessionName")]
        public string SessionName { get; set; }
    }
}
