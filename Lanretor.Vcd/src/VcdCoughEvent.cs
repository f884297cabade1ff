using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Lanretor.Vcd.Models
{
    /// <summary>
    /// Defines a Vcd Cough Event with button id, times and session
    /// </summary>
    public class VcdCoughEvent
    {
        /// <summary>
        /// The first argument is stored as ButtonId. A null end time means the event has no
        /// recorded end, and it leaves RawEndTimePoint null.
        /// </summary>
        public static VcdCoughEvent Create(int eventId, Guid sessionId, TimeSpan startTimePoint, TimeSpan? endTimePoint)
        {
            return new VcdCoughEvent()
            {
                ButtonId = eventId,
                SessionId = sessionId,
                StartTimePoint = startTimePoint,
                EndTimePoint = endTimePoint
            };
        }

        /// <summary>
        /// A button id for the cough event
        /// </summary>
        [XmlAttribute(AttributeName = "buttonId")]
        [JsonProperty(PropertyName = "_buttonId")]
        [Display(Name = "buttonId")]
        public int ButtonId
        {
            get;
            set;
        }

        /// <summary>
        /// Session the cough occured in
        /// </summary>
        [XmlAttribute(AttributeName = "sessionId")]
        [JsonProperty(PropertyName = "_sessionId")]
        [Display(Name = "sessionId")]
        public string SessionIdRaw
        {
            get;
            set;
        }

        [XmlIgnore]
        [JsonIgnore]
        public Guid SessionId
        {
            // Reading this throws if SessionIdRaw is null or not a guid.
            get => SessionIdRaw.ToGuid();
            set => SessionIdRaw = value.ToString();
        }

        /// <summary>
        /// The time point that the cough occured raw xml name. Precision upto day & hh:mm:ss
        /// </summary>
        [XmlElement("rawStartTimePoint")]
        [JsonProperty(PropertyName = "rawStartTimePoint", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "rawStartTimePoint")]
        public string RawStartTimePoint
        {
            get;
            set;
        }

        /// <summary>
        /// The time point that thhe cough occured raw time span.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public TimeSpan StartTimePoint
        {
            // Reading this throws if RawStartTimePoint is null or is not an XML duration such as
            // PT1M30S.
            get => RawStartTimePoint.ToTimeSpan();
            set => RawStartTimePoint = value.ToIsoString();
        }

        /// <summary>
        /// The end time point of the cough raw xml name.
        /// </summary>
        [XmlElement("rawEndTimePoint")]
        [JsonProperty(PropertyName = "rawEndTimePoint", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "rawEndTimePoint")]
        public string RawEndTimePoint
        {
            get;
            set;
        }

        [XmlIgnore]
        [JsonIgnore]
        public TimeSpan? EndTimePoint
        {
            // A null raw value maps to a null end time rather than throwing, but text that is not
            // an XML duration still throws.
            get => RawEndTimePoint?.ToTimeSpan();
            set => RawEndTimePoint = value?.ToIsoString();
        }
    }
}
