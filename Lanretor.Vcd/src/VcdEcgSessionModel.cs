/*
 * Models an ECG session: patient age, height and weight, hardware and software details, a device,
 * a session name, the recordings taken and any notes. Id, SubjectId, VisitId and Occurred belong
 * to the VcdGenericSessionModel base. Create sets just those four, so each member declared here
 * keeps its default until assigned. The type also implements IDeviceSessionModel and IVcdNoteable.
 * Age, Height and Weight are value types, so when unset they are still written as 0 in both XML
 * and JSON.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Lanretor.Vcd.Interfaces;

namespace Lanretor.Vcd.Models
{
    public class VcdEcgSessionModel : VcdGenericSessionModel, IDeviceSessionModel, IVcdNoteable
    {
        [XmlElement("age")]
        [JsonProperty(PropertyName = "age", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "age")]
        public int Age { get; set; }

        [XmlElement("height")]
        [JsonProperty(PropertyName = "height", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "height")]
        public decimal Height { get; set; }

        [XmlElement("weight")]
        [JsonProperty(PropertyName = "weight", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "weight")]
        public decimal Weight { get; set; }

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
        [Display(Name = "softwareReference")]
        public string SoftwareReference { get; set; }

        [XmlElement("serialNumber")]
        [JsonProperty(PropertyName = "serialNumber", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "serialNumber")]
        public string SerialNumber { get; set; }

        [XmlElement("device")]
        [JsonProperty(PropertyName = "device", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "device")]
        public string Device { get; set; }

        [XmlElement("sessionName")]
        [JsonProperty(PropertyName = "sessionName", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "sessionName")]
        public string SessionName { get; set; }

        /// <summary>
        /// Each recording is a repeated recordings element with no wrapper; a null collection is
        /// left out of both XML and JSON.
        /// </summary>
        [XmlElement("recordings")]
        [JsonProperty(PropertyName = "recordings", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "recordings")]
        public Collection<VcdEcgRecordingModel> Recordings { get; set; }

        /// <summary>
        /// Create leaves this null, so a collection must be assigned before notes can be added.
        /// </summary>
        [XmlElement(ElementName = "notes")]
        [JsonProperty(PropertyName = "notes", NullValueHandling = NullValueHandling.Ignore)]
        public Collection<VcdNoteModel> Notes { get; set; }

        /// <summary>
        ///     Creates a new instance of the <see cref="VcdEcgSessionModel" /> populated with the supplied guids and
        ///     date
        /// </summary>
        /// <param name="ecgSessionId">The guid of the ECG Session</param>
        /// <param name="subjectId">The guid of the subject this ECG Session has been created for</param>
        /// <param name="visitId">The guid of the visit this ECG Session has been created for</param>
        /// <param name="occurred">The date &amp; time the ECG Session was created</param>
        /// <returns></returns>
        public static VcdEcgSessionModel Create(Guid ecgSessionId, Guid subjectId, Guid visitId, DateTimeOffset occurred)
        {
            // Sets only the base type's members in an object initializer; Recordings and Notes are
            // not created here.
            return new VcdEcgSessionModel
            {
                Id = ecgSessionId, 
                SubjectId = subjectId, 
                VisitId = visitId, 
                Occurred = occurred
            };
        }
    }
}
