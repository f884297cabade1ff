/*
 * Models one e-diary session for XML and JSON: device details, a visit reference, and lists of
 * tests, questionnaires, compliance records, alerts, notes and audit events. These sit on top of
 * the shared session base. Every list is mapped with XmlElement, so its items appear as repeated
 * sibling elements with no wrapper element, and JSON leaves out any list that is null. The
 * extension class reads and grows these lists without needing them to exist first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Lanretor.Vcd.Interfaces;

namespace Lanretor.Vcd.Models
{
	public class VcdEDiarySessionModel : VcdGenericSessionModel, IVcdNoteable
	{
		public static VcdEDiarySessionModel Create() => new VcdEDiarySessionModel();

		[XmlElement(ElementName = "batteryLevel")]
		[JsonProperty(PropertyName = "batteryLevel", NullValueHandling = NullValueHandling.Ignore)]
		public int? BatteryLevel { get; set; }

		[XmlElement(ElementName = "serialNumber")]
		[JsonProperty(PropertyName = "serialNumber", NullValueHandling = NullValueHandling.Ignore)]
		[Required, Display(Name = "serialNumber")]
		public string SerialNumber { get; set; }

		[XmlElement(ElementName = "accuracyChecked")]
		[JsonProperty(PropertyName = "accuracyChecked", NullValueHandling = NullValueHandling.Ignore)]
		[Display(Name = "accuracyChecked")]
		public string AccuracyCheckedRaw { get; set; }

		/// <summary>
		/// Typed view over AccuracyCheckedRaw, which is the value that actually gets serialized.
		/// Unlike the base Occurred, the getter hands the raw string to ToDateTimeOffset with no
		/// null check, so what a null raw value yields is up to that converter.
		/// </summary>
		[XmlIgnore]
		[JsonIgnore]
		public DateTimeOffset AccuracyChecked
		{
			get => AccuracyCheckedRaw.ToDateTimeOffset();
			set => AccuracyCheckedRaw = value.ToIsoString();
		}
		
		/// <summary>
		/// This has the same name as the base's Guid? VisitId. Code typed as VcdEDiarySessionModel
		/// reaches this string, mapped as a visitId element. Code typed as the base reaches the
		/// Guid? built from VisitIdRaw. The two values are stored separately.
		/// </summary>
		[XmlElement(ElementName = "visitId")]
		[JsonProperty(PropertyName = "visitId", NullValueHandling = NullValueHandling.Ignore)]
		[Display(Name = "visitId")]
		public string VisitId { get; set; }

		[XmlElement(ElementName = "test")]
		[JsonProperty(PropertyName = "test", NullValueHandling = NullValueHandling.Ignore)]
		public List<VcdEDiaryTestModel> Tests { get; set; }

		[XmlElement(ElementName = "questionnaire")]
		[JsonProperty(PropertyName = "questionnaire", NullValueHandling = NullValueHandling.Ignore)]
		public List<VcdEDiaryQuestionnaireModel> Questionnaires { get; set; }

		[XmlElement(ElementName = "compliance")]
		[JsonProperty(PropertyName = "compliance", NullValueHandling = NullValueHandling.Ignore)]
		public List<VcdEDiaryComplianceModel> Compliances { get; set; }

		[XmlElement(ElementName = "alert")]
		[JsonProperty(PropertyName = "alert", NullValueHandling = NullValueHandling.Ignore)]
		public List<VcdEDiaryAlertModel> Alerts { get; set; }

		[XmlElement(ElementName = "note")]
		[JsonProperty(PropertyName = "note", NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.ObjectModel.Collection<VcdNoteModel> Notes { get; set; }

		[XmlElement(ElementName = "auditEvents")]
		[JsonProperty(PropertyName = "auditEvents", NullValueHandling = NullValueHandling.Ignore)]
		public System.Collections.ObjectModel.Collection<VcdAuditTrailEventModel> AuditEvents { get; set; }
	}

	public static class VcdEDiarySessionModelExtensions
	{
		/// <summary>
		/// Checks for null before calling Any, so a session whose Tests was never set reports
		/// false. The model itself must not be null.
		/// </summary>
		public static bool ContainsEDiaryTests(this VcdEDiarySessionModel model)
			=> model.Tests != null && model.Tests.Any();
		
		public static bool ContainsEDiaryQuestionnaires(this VcdEDiarySessionModel model)
			=> model.Questionnaires != null && model.Questionnaires.Any();

		public static bool ContainsEDiaryAuditEvents(this VcdEDiarySessionModel model)
			=> model.AuditEvents != null && model.AuditEvents.Any();
		
		/// <summary>
		/// Creates the audit collection on first use, then appends to it. Collection&lt;T&gt;.Add
		/// does no duplicate check, so adding the same event twice stores it twice.
		/// </summary>
		public static void AddAuditEvent(this VcdEDiarySessionModel model, VcdAuditTrailEventModel auditEvent)
		{
			model.AuditEvents = model.AuditEvents ?? new System.Collections.ObjectModel.Collection<VcdAuditTrailEventModel>();
			model.AuditEvents.Add(auditEvent);
		}
	}
}
