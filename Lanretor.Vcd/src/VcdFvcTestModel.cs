/*
 * Adds quality flags, serialized as qualityFlags, to the spirometry test model. Create sets a
 * test's id, time and index together.
 */
using System;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Lanretor.Vcd.Interfaces;

namespace Lanretor.Vcd.Models
{
	public class VcdFvcTestModel : SpirometryTestModel
	{
		public static VcdFvcTestModel Create(Guid testId, DateTimeOffset occurred, int index) =>
			new VcdFvcTestModel { Id = testId, Occurred = occurred, Index = index };

		[XmlElement(ElementName = "qualityFlags")]
		[JsonProperty(PropertyName = "qualityFlags", NullValueHandling = NullValueHandling.Ignore)]
		public int? QualityIndicators { get; set; }
	}
}
