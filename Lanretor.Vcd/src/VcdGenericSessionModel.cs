/*
 * Base for session models that stores each identifier and timestamp as a raw string for
 * serialization. Each one has a typed Guid or DateTimeOffset view that both serializers ignore.
 * The ids are XML attributes and underscore-prefixed JSON properties, while reference assessments,
 * key and technician are plain elements.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Lanretor.Vcd.Models
{
	public abstract class VcdGenericSessionModel
	{
		/// <summary>
		/// There is no NullValueHandling here, so whether a null IdRaw is written as JSON null
		/// depends on the serializer's settings.
		/// </summary>
		[XmlAttribute(AttributeName = "id")]
		[JsonProperty(PropertyName = "_id")]
		[Display(Name = "id")]
		public string IdRaw { get; set; }

		[XmlIgnore]
		[JsonIgnore]
		public Guid Id
		{
			get => IdRaw.ToGuid();
			// Guid.ToString uses the hyphenated D format: 32 hex digits grouped 8-4-4-4-12.
			set => IdRaw = value.ToString();
		}

		[XmlAttribute(AttributeName = "subjectId")]
		[JsonProperty(PropertyName = "_subjectId", NullValueHandling = NullValueHandling.Ignore)]
		[Required, Display(Name = "subjectId")]
		public string SubjectIdRaw { get; set; }

		[XmlIgnore]
		[JsonIgnore]
		public Guid? SubjectId
		{
			// The null-conditional returns null for a missing raw id without calling ToGuid.
			// Required on SubjectIdRaw rejects null or empty strings during validation.
			get => SubjectIdRaw?.ToGuid();
			set => SubjectIdRaw = value?.ToString();
		}

		[XmlAttribute(AttributeName = "visitId")]
		[JsonProperty(PropertyName = "_visitId", NullValueHandling = NullValueHandling.Ignore)]
		[Display(Name = "visitId")]
		public string VisitIdRaw { get; set; }

		[XmlIgnore]
		[JsonIgnore]
		public Guid? VisitId
		{
			get => VisitIdRaw?.ToGuid();
			set => VisitIdRaw = value?.ToString();
		}

		[XmlElement("occurred")]
		[JsonProperty(PropertyName = "occurred", NullValueHandling = NullValueHandling.Ignore)]
		[Display(Name = "occurred")]
		public string OccurredRaw { get; set; }

		[XmlIgnore]
		[JsonIgnore]
		public DateTimeOffset? Occurred
		{
			get => OccurredRaw?.ToDateTimeOffset();
			// The getter skips conversion when the raw string is null, but the setter passes a
			// null value straight to ToIsoString.
			set => OccurredRaw = value.ToIsoString();
		}

		[XmlElement(ElementName = "referenceAssessment")]
		[JsonProperty(PropertyName = "referenceAssessment", NullValueHandling = NullValueHandling.Ignore)]
		public Collection<VcdReferenceSessionModel> ReferenceAssessments { get; set; }

		[XmlElement("key")]
		[JsonProperty(PropertyName = "key", NullValueHandling = NullValueHandling.Ignore)]
		[Display(Name = "key")]
		public string Key { get; set; }

		[XmlElement("technician")]
		[JsonProperty(PropertyName = "technician", NullValueHandling = NullValueHandling.Ignore)]
		[Display(Name = "technician")]
		public string Technician { get; set; }
	}
}
