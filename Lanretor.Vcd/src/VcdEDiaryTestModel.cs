/*
 * Models one e-diary test reading: its time, index, acceptance, quality flags and three decimal
 * measurements. A small id/value threshold type sits alongside it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Lanretor.Vcd.Models
{
	public class VcdEDiaryTestModel
	{
		public static VcdEDiaryTestModel Create() => new VcdEDiaryTestModel();
		[XmlElement("occurred")]
		[JsonProperty(PropertyName = "occurred", NullValueHandling = NullValueHandling.Ignore)]
		public string OccurredRaw { get; set; }

		/// <summary>
		/// Computed from OccurredRaw, which is the only form serialized. A null raw value reaches
		/// ToDateTimeOffset unchecked.
		/// </summary>
		[XmlIgnore]
		[JsonIgnore]
		public DateTimeOffset Occurred
		{
			get => OccurredRaw.ToDateTimeOffset();
			set => OccurredRaw = value.ToIsoString();
		}

		/// <summary>
		/// Nullable, so a missing index can be told apart from 0. Required on an int? fails
		/// validation only when the value is null.
		/// </summary>
		[XmlElement(ElementName = "index")]
		[JsonProperty(PropertyName = "index", NullValueHandling = NullValueHandling.Ignore)]
		[Required, Display(Name = "index")]
		public int? Index { get; set; }

		[XmlElement(ElementName = "accepted")]
		[JsonProperty(PropertyName = "accepted", NullValueHandling = NullValueHandling.Ignore)]
		public bool? Accepted { get; set; }

		[XmlElement(ElementName = "qualityFlags")]
		[JsonProperty(PropertyName = "qualityFlags", NullValueHandling = NullValueHandling.Ignore)]
		public int? QualityIndicators { get; set; }

		[XmlElement(ElementName = "fvc")]
		[JsonProperty(PropertyName = "fvc", NullValueHandling = NullValueHandling.Ignore)]
		public decimal? Fvc { get; set; }
		
		[XmlElement(ElementName = "pef")]
		[JsonProperty(PropertyName = "pef", NullValueHandling = NullValueHandling.Ignore)]
		public decimal? Pef { get; set; }

		[XmlElement(ElementName = "fev1")]
		[JsonProperty(PropertyName = "fev1", NullValueHandling = NullValueHandling.Ignore)]
		public decimal? Fev1 { get; set; }
		
	}

	[XmlType(AnonymousType = true)]
	public class VcdEDiaryThreshold
	{
		[XmlAttribute(AttributeName = "id")]
		[JsonProperty(PropertyName = "_id", NullValueHandling = NullValueHandling.Ignore)]
		[Display(Name = "id")]
		public int Id { get; set; }

		/// <summary>
		/// XmlText puts Value in the element's text next to the id attribute. For example, Id 2 and
		/// Value 40 give id="2" with text 40. JSON uses _id and value instead.
		/// </summary>
		[XmlText]
		[JsonProperty(PropertyName = "value", NullValueHandling = NullValueHandling.Ignore)]
		[Display(Name = "value")]
		public int Value { get; set; }
	}
}
