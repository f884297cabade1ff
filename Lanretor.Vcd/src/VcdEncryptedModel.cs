/*
 * Holds a vcd document as two strings, content and mac. Its root name matches VcdModel's, so the
 * caller must choose which of the two types to deserialize into.
 */
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Lanretor.Vcd.Models
{
	[XmlRoot(ElementName = "vcd")]
	public class VcdEncryptedModel : BaseVcdModel
	{
		[XmlElement(ElementName = "content")]
		[JsonProperty(PropertyName = "content", NullValueHandling = NullValueHandling.Ignore)]
		public string Content { get; set; }

		[XmlElement(ElementName = "mac")]
		[JsonProperty(PropertyName = "mac", NullValueHandling = NullValueHandling.Ignore)]
		public string Mac { get; set; }
	}
}
