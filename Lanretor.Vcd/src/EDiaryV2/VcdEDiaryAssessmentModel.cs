/*
 * Describes one diary assessment upload that is serialized to both XML and JSON. Create fills Id
 * and Occurred, and Occurred is only a typed view over the text in OccurredRaw, which is what both
 * serializers read and write. Child lists carry sessions, questionnaire and spirometry tests,
 * compliance records, alerts, notes and audit events, next to plain device identification strings.
 * Only the wire names in the attributes matter on the wire, so renaming a C# property does not
 * change the XML or JSON.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Lanretor.Vcd.Interfaces;
using Lanretor.Vcd.Enums;

namespace Lanretor.Vcd.Models.EDiaryV2
{

    /// <summary>
    /// Root of one diary upload; every child list may stay null and is then left out of the JSON.
    /// </summary>
    public class VcdEDiaryAssessmentModel : IDeviceSessionModel, IVcdNoteable
    {

        #region Construction

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor. Built this way, Id is
        /// Guid.Empty, OccurredRaw is null and every list is null.
        /// </summary>
        public VcdEDiaryAssessmentModel() { }

        /// <summary>
        /// Create(g, t) yields Id == g and OccurredRaw holding t as formatted by
        /// ToVcdDateTimeOffsetString, because the initializer goes through the Occurred setter; all
        /// child lists stay null.
        /// </summary>
        public static VcdEDiaryAssessmentModel Create(Guid id, DateTimeOffset occurred)
        {
            var test = new VcdEDiaryAssessmentModel()
                       {
                        Occurred = occurred,
                        Id = id
                       };

            return test;
        }

        #endregion

        #region Methods
        #endregion

        #region Properties

        /// <summary>
        /// XML writes this as the attribute id on the root element, while JSON uses the key _id.
        /// </summary>
        [XmlAttribute(AttributeName = "id")]
        [JsonProperty(PropertyName = "_id", NullValueHandling = NullValueHandling.Ignore)]
        [Required]
        [Display(Name = "id")]
        public Guid Id { get; set; }


        /// <summary>
        /// Deserializers set this text directly and skip the setter's formatting, so it holds
        /// whatever text the input carried until Occurred parses it.
        /// </summary>
        [XmlElement("occurred")]
        [JsonProperty(PropertyName = "occurred", NullValueHandling = NullValueHandling.Ignore)]
        public string OccurredRaw { get; set; }


        /// <summary>
        /// Non-nullable, so reading it with OccurredRaw unset passes null into ToDateTimeOffset
        /// rather than yielding null.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public DateTimeOffset Occurred
        {
            // Parsed again on every read with no cached value, so a change to OccurredRaw shows up
            // on the next read.
            get { return OccurredRaw.ToDateTimeOffset(); }
            // Written with ToVcdDateTimeOffsetString, while the visit and ECG models use
            // ToIsoString, so the texts may differ in format.
            set { OccurredRaw = value.ToVcdDateTimeOffsetString(); }
        }


        /// <summary>
        /// XmlElement on a list writes one sessions element per item with no wrapper, so the plural
        /// name repeats once for each session.
        /// </summary>
        [XmlElement(ElementName = "sessions")]
        [JsonProperty(PropertyName = "sessions", NullValueHandling = NullValueHandling.Ignore)]
        public List<VcdEDiaryAssessmentSessionModel> Sessions { get; set; }
        

        /// <summary>
        /// The C# property is spelt QuestionaireTests, but both wire names use questionnaireTests.
        /// </summary>
        [XmlElement(ElementName = "questionnaireTests")]
        [JsonProperty(PropertyName = "questionnaireTests", NullValueHandling = NullValueHandling.Ignore)]
        public List<VcdEDiaryAssessmentQuestionnaireModel> QuestionaireTests { get; set; }


        [XmlElement(ElementName = "spirometryTests")]
        [JsonProperty(PropertyName = "spirometryTests", NullValueHandling = NullValueHandling.Ignore)]
        public List<VcdEDiaryAssessmentSpirometryTestModel> SpirometryTests { get; set; }


        /// <summary>
        /// Wire names compliance, alert and note are singular because XmlElement on a list writes
        /// one element per item with no wrapper.
        /// </summary>
        [XmlElement(ElementName = "compliance")]
        [JsonProperty(PropertyName = "compliance", NullValueHandling = NullValueHandling.Ignore)]
        public List<VcdEDiaryComplianceModel> Compliances { get; set; }


        [XmlElement(ElementName = "alert")]
        [JsonProperty(PropertyName = "alert", NullValueHandling = NullValueHandling.Ignore)]
        public List<VcdEDiaryAlertModel> Alerts { get; set; }


        /// <summary>
        /// XmlSerializer treats Collection&lt;T&gt; like List&lt;T&gt; here, writing one note
        /// element per item.
        /// </summary>
        [XmlElement(ElementName = "note")]
        [JsonProperty(PropertyName = "note", NullValueHandling = NullValueHandling.Ignore)]
        public Collection<VcdNoteModel> Notes { get; set; }


        /// <summary>
        /// Like the lists above, each audit event becomes its own auditEvents element.
        /// </summary>
        [XmlElement(ElementName = "auditEvents")]
        [JsonProperty(PropertyName = "auditEvents", NullValueHandling = NullValueHandling.Ignore)]
        public Collection<VcdAuditTrailEventModel> AuditEvents { get; set; }


        /// <summary>
        /// XmlSerializer leaves out null strings by default, and JSON skips them through
        /// NullValueHandling, so unset device fields are absent in both formats.
        /// </summary>
        [XmlElement(ElementName = "hardwareVersion")]
        [JsonProperty(PropertyName = "hardwareVersion", NullValueHandling = NullValueHandling.Ignore)]
        public string HardwareVersion { get; set; }


        [XmlElement(ElementName = "softwareVersion")]
        [JsonProperty(PropertyName = "softwareVersion", NullValueHandling = NullValueHandling.Ignore)]
        public string SoftwareVersion { get; set; }


        [XmlElement(ElementName = "softwareReference")]
        [JsonProperty(PropertyName = "softwareReference", NullValueHandling = NullValueHandling.Ignore)]
        public string SoftwareReference { get; set; }


        /// <summary>
        /// This root-level SerialNumber is separate from the SerialNumber on each session, and no
        /// code here keeps the two in step.
        /// </summary>
        [XmlElement(ElementName = "serialNumber")]
        [JsonProperty(PropertyName = "serialNumber", NullValueHandling = NullValueHandling.Ignore)]
        public string SerialNumber { get; set; }


        [XmlElement(ElementName = "device")]
        [JsonProperty(PropertyName = "device", NullValueHandling = NullValueHandling.Ignore)]
        public string Device { get; set; }


        [XmlElement(ElementName = "sessionName")]
        [JsonProperty(PropertyName = "sessionName", NullValueHandling = NullValueHandling.Ignore)]
        public string SessionName { get; set; }

        #endregion

    }

}
