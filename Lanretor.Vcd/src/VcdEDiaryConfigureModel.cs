/*
 * Builds the root vcd document that carries e-diary configuration: an id attribute, a version
 * attribute and a list of resource elements. Create packages the config text and the strings text
 * as two embedded resources, config first, each tagged version 1.00. It then sets the document id
 * and sets the version to 1.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Lanretor.Vcd.Models
{
    [XmlRoot(ElementName = "vcd")]
    public class VcdEDiaryConfigureModel
    {
        [XmlAttribute(AttributeName = "id")]
        [JsonProperty(PropertyName = "_id")]
        [Display(Name = "id")]
        [Required]
        public string IdRaw { get; set; }

        /// <summary>
        /// Typed view of IdRaw; setting a Guid stores its default ToString text, 32 hex digits in
        /// hyphenated groups.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public Guid Id
        {
            get => IdRaw.ToGuid();
            set => IdRaw = value.ToString();
        }

        [XmlAttribute(AttributeName = "version")]
        [JsonProperty(PropertyName = "version")]
        public string Version { get; set; }

        /// <summary>
        /// Each entry becomes a repeated resource element directly under vcd, with no wrapper
        /// element.
        /// </summary>
        [XmlElement(ElementName = "resource")]
        [JsonProperty(PropertyName = "resource", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "resource")]
        [Required]
        public Collection<VcdEDiaryConfigureResourceModel> Resource { get; set; }

        public static VcdEDiaryConfigureModel Create(Guid id, string config, string strings)
        {
            VcdEDiaryConfigureModel model = new VcdEDiaryConfigureModel();
            model.Resource = new Collection<VcdEDiaryConfigureResourceModel>();

            VcdEDiaryConfigureResourceModel configResource = VcdEDiaryConfigureResourceModel.Create("embedded", "config", "1.00", config);
            model.Resource.Add(configResource);

            VcdEDiaryConfigureResourceModel stringsResource = VcdEDiaryConfigureResourceModel.Create("embedded", "strings", "1.00", strings);
            model.Resource.Add(stringsResource);

            model.Id = id;
            model.Version = "1";

            return model;
        }
    }
}
