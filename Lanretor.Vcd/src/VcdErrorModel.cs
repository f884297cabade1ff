/*
 * Describes one error as a numeric code, a message and optional parameters. Code and message are
 * XML attributes, while each parameter is a repeated param child element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Lanretor.Vcd.Models
{
    public class VcdErrorModel
    {
		public static VcdErrorModel Create() => new VcdErrorModel();

		/// <summary>
		/// A non-nullable int is never null, so JSON always writes code, including 0, despite
		/// NullValueHandling.Ignore.
		/// </summary>
		[XmlAttribute(AttributeName = "code")]
		[JsonProperty(PropertyName = "code", NullValueHandling = NullValueHandling.Ignore)]
		public int Code { get; set; }

		[XmlAttribute(AttributeName = "message")]
		[JsonProperty(PropertyName = "message", NullValueHandling = NullValueHandling.Ignore)]
		public string Message { get; set; }

		[XmlElement(ElementName = "param")]
		[JsonProperty(PropertyName = "param", NullValueHandling = NullValueHandling.Ignore)]
		public List<VcdParameterModel> Parameters { get; set; }
	}
}
