/*
 * Describes a PCF session, a SpirometrySessionModel with an optional occurrence time and a list of
 * PCF tests. The occurrence time is serialised as a string and exposed as a nullable
 * DateTimeOffset that converts on each access.
 */
using System;
using System.Xml.Serialization;
using Lanretor.Vcd.Interfaces;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Lanretor.Vcd.Models
{
    public class VcdPcfSessionModel : SpirometrySessionModel
    {
        /// <summary>
        /// Sets the ids, then Occurred through its setter, which fills OccurredRaw; Tests is left
        /// null.
        /// </summary>
        public static VcdPcfSessionModel Create(Guid pcfSessionId, Guid subjectId, Guid visitId, DateTimeOffset occurred)
        {
            var pcfSession = new VcdPcfSessionModel
            {
                Id = pcfSessionId,
                SubjectId = subjectId,
                VisitId = visitId,
                Occurred = occurred
            };

            return pcfSession;
        }
        [XmlElement("occurred")]
        [JsonProperty(PropertyName = "occurred", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "occurred")]
        public String OccurredRaw { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public DateTimeOffset? Occurred
        {
            get
            {
                DateTimeOffset? value = null;
                // A missing raw value maps to null instead of being parsed.
                if (this.OccurredRaw != null)
                {
                    value = StringExtensions.ToDateTimeOffset(this.OccurredRaw);
                }
                return value;
            }
            set
            {
                // Clearing the time stores null, which JSON then omits.
                this.OccurredRaw = value != null ? value.Value.ToIsoString() : null;
            }
        }

        /// <summary>
        /// Each test becomes its own repeated "test" element in XML.
        /// </summary>
        [XmlElement(ElementName = "test")]
        [JsonProperty(PropertyName = "test", NullValueHandling = NullValueHandling.Ignore)]
        public Collection<VcdPcfTestModel> Tests { get; set; }
    }
}
