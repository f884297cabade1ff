/*
 * Represents a whole vcd document as the root type for both XML and JSON. It holds errors,
 * studies, registrations, configurations and resources, sites, subjects, visits, device
 * information and audit trail events. It also has one collection per kind of measurement session,
 * plus overread resolutions. Apart from the single Registration, each member is a collection whose
 * items appear as repeated children of the root with no wrapper, and JSON omits any member left
 * null.
 */
using System.Collections.ObjectModel;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Lanretor.Vcd.Models.EDiaryV2;

namespace Lanretor.Vcd.Models
{
	[XmlRoot(ElementName = "vcd")]
	public class VcdModel : BaseVcdModel
	{
		/// <summary>
		/// Errors travel in the same root as data, so one document can carry both results and error
		/// entries.
		/// </summary>
		[XmlElement(ElementName = "error")]
		[JsonProperty(PropertyName = "error", NullValueHandling = NullValueHandling.Ignore)]
		public Collection<VcdErrorModel> Errors { get; set; }

		[XmlElement(ElementName = "study")]
		[JsonProperty(PropertyName = "study", NullValueHandling = NullValueHandling.Ignore)]
		public Collection<VcdStudyModel> Studies { get; set; }

		[XmlElement(ElementName = "studyRegistrationInfo")]
		[JsonProperty(PropertyName = "studyRegistrationInfo", NullValueHandling = NullValueHandling.Ignore)]
		public Collection<VcdStudyRegistrationInfoModel> StudyRegistrations { get; set; }

		/// <summary>
		/// Still serialized under its own config element. Resources uses the same item type under
		/// resource, and the two collections are read and written independently, so items in one
		/// never show up in the other.
		/// </summary>
		[System.Obsolete("Use 'Resources' collection instead. This method will be removed in future editions of Vcd.")]
		[XmlElement(ElementName = "config")]
		[JsonProperty(PropertyName = "config", NullValueHandling = NullValueHandling.Ignore)]
		public Collection<VcdConfigModel> Configurations { get; set; }

		[XmlElement(ElementName = "resource")]
		[JsonProperty(PropertyName = "resource", NullValueHandling = NullValueHandling.Ignore)]
		public Collection<VcdConfigModel> Resources { get; set; }

		/// <summary>
		/// Maps one registration element to one object, unlike the collections around it.
		/// </summary>
		[XmlElement(ElementName = "registration")]
		[JsonProperty(PropertyName = "registration", NullValueHandling = NullValueHandling.Ignore)]
		public VcdRegistration Registration { get; set; }

		[XmlElement(ElementName = "site")]
		[JsonProperty(PropertyName = "site", NullValueHandling = NullValueHandling.Ignore)]
		public Collection<VcdSiteModel> Sites { get; set; }

		[XmlElement(ElementName = "subject")]
		[JsonProperty(PropertyName = "subject", NullValueHandling = NullValueHandling.Ignore)]
		public Collection<VcdSubjectModel> Subjects { get; set; }

		[XmlElement(ElementName = "visit")]
		[JsonProperty(PropertyName = "visit", NullValueHandling = NullValueHandling.Ignore)]
		public Collection<VcdVisitModel> Visits { get; set; }

		/// <summary>
		/// Each item is a VcdEDiarySessionModel, whose own lists nest inside its eDiarySession
		/// element.
		/// </summary>
		[XmlElement(ElementName = "eDiarySession")]
		[JsonProperty(PropertyName = "eDiarySession", NullValueHandling = NullValueHandling.Ignore)]
		public Collection<VcdEDiarySessionModel> EDiarySessions { get; set; }

		[XmlElement(ElementName = "bloodPressureSession")]
		[JsonProperty(PropertyName = "bloodPressureSession", NullValueHandling = NullValueHandling.Ignore)]
		public Collection<VcdBloodPressureSessionModel> BloodPressureSessions { get; set; }

		/// <summary>
		/// Each fvcSession element becomes a VcdFvcSessionModel, including its repeatability
		/// values, which are always written.
		/// </summary>
		[XmlElement(ElementName = "fvcSession")]
		[JsonProperty(PropertyName = "fvcSession", NullValueHandling = NullValueHandling.Ignore)]
		public Collection<VcdFvcSessionModel> FvcSessions { get; set; }

		[XmlElement(ElementName = "pcfSession")]
		[JsonProperty(PropertyName = "pcfSession", NullValueHandling = NullValueHandling.Ignore)]
		public Collection<VcdPcfSessionModel> PcfSessions { get; set; }

		/// <summary>
		/// Overread resolutions are kept as a separate top-level collection below rather than
		/// inside these sessions.
		/// </summary>
		[XmlElement(ElementName = "overreadSession")]
		[JsonProperty(PropertyName = "overreadSession", NullValueHandling = NullValueHandling.Ignore)]
		public Collection<VcdOvereadSessionModel> OverreadSessions { get; set; }

		/// <summary>
		/// Root-level audit events, separate from the AuditEvents list inside each e-diary session.
		/// AddAuditEvent fills only that per-session list.
		/// </summary>
		[XmlElement(ElementName = "auditTrailEvent")]
		[JsonProperty(PropertyName = "auditTrailEvent", NullValueHandling = NullValueHandling.Ignore)]
		public Collection<VcdAuditTrailEventModel> AuditTrailEvents { get; set; }

		[XmlElement(ElementName = "accuracySession")]
		[JsonProperty(PropertyName = "accuracySession", NullValueHandling = NullValueHandling.Ignore)]
		public Collection<VcdAccuracySessionModel> AccuracySessions { get; set; }

		[XmlElement(ElementName = "deviceInformation")]
		[JsonProperty(PropertyName = "deviceInformation", NullValueHandling = NullValueHandling.Ignore)]
		public Collection<VcdDeviceModel> Devices { get; set; }

		[XmlElement(ElementName = "coughSession")]
		[JsonProperty(PropertyName = "coughSession", NullValueHandling = NullValueHandling.Ignore)]
		public Collection<VcdCoughSessionModel> CoughSessions { get; set; }

		[XmlElement(ElementName = "ecgSession")]
		[JsonProperty(PropertyName = "ecgSession", NullValueHandling = NullValueHandling.Ignore)]
		public Collection<VcdEcgSessionModel> EcgSessions { get; set; }

		[XmlElement(ElementName = "overreadResolution")]
		[JsonProperty(PropertyName = "overreadResolution", NullValueHandling = NullValueHandling.Ignore)]
		public Collection<VcdOverreadResolutionModel> OverreadResolutions { get; set; }

		[XmlElement(ElementName = "svcSession")]
		[JsonProperty(PropertyName = "svcSession", NullValueHandling = NullValueHandling.Ignore)]
		public Collection<VcdSvcSessionModel> SvcSessions { get; set; }

		/// <summary>
		/// The element name is plural, so each assessment item is written as its own
		/// ediaryAssessments element.
		/// </summary>
		[XmlElement(ElementName = "ediaryAssessments")]
		[JsonProperty(PropertyName = "ediaryAssessments", NullValueHandling = NullValueHandling.Ignore)]
		public Collection<VcdEDiaryAssessmentModel> EDiaryAssessments { get; set; }
	}
}
