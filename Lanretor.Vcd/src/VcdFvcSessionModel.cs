/*
 * Extends the spirometry session model with an acceptability interpretation, a collection of FVC
 * tests and two repeatability values. Create fills four inherited identity and timing properties
 * in one call.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Lanretor.Vcd.Interfaces;

namespace Lanretor.Vcd.Models
{
	public class VcdFvcSessionModel : SpirometrySessionModel
	{
		public static VcdFvcSessionModel Create(Guid fvcSessionId, Guid subjectId, Guid visitId, DateTimeOffset occurred) =>
			new VcdFvcSessionModel { Id = fvcSessionId, SubjectId = subjectId, VisitId = visitId, Occurred = occurred };

		[XmlElement("acceptabilityInterpretation")]
		[JsonProperty(PropertyName = "acceptabilityInterpretation", NullValueHandling = NullValueHandling.Ignore)]
		[Display(Name = "acceptabilityInterpretation")]
		public string AcceptabilityInterpretation { get; set; }
		
		[XmlElement(ElementName = "test")]
		[JsonProperty(PropertyName = "test", NullValueHandling = NullValueHandling.Ignore)]
		public Collection<VcdFvcTestModel> Tests { get; set; }

		/// <summary>
		/// This is a non-nullable decimal with no NullValueHandling, so XML and JSON both write it
		/// even when it was never set, as 0. Fev1Repeatability behaves the same way.
		/// </summary>
		[XmlElement(ElementName = "fvcRepeatability")]
		[JsonProperty(PropertyName = "fvcRepeatability")]
		public decimal FvcRepeatability { get; set; }

		[XmlElement(ElementName = "fev1Repeatability")]
		[JsonProperty(PropertyName = "fev1Repeatability")]
		public decimal Fev1Repeatability { get; set; }
	}
}
