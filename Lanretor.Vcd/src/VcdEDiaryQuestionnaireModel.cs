/*
 * Describes a completed questionnaire that serializes to both XML and JSON, with its two ids as
 * XML attributes and its name, score, time and answers as elements. The occurrence time is held as
 * a raw string, and Occurred converts it on each read and write. Create returns an instance with
 * every member at its default.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Lanretor.Vcd.Models
{
    /// <summary>
    /// A completed questionnaire with its score and answers.
    /// </summary>
    public class VcdEDiaryQuestionnaireModel
    {
        /// <summary>
        /// Guid is a value type, so ignore-null never drops it and JSON always carries an id, even
        /// when unset.
        /// </summary>
        [XmlAttribute(AttributeName = "id")]
        [JsonProperty(PropertyName = "_id", NullValueHandling = NullValueHandling.Ignore)]
        [Required]
        [Display(Name = "id")]
        public Guid Id { get; set; }

        [XmlAttribute(AttributeName = "questionnaireId")]
        [JsonProperty(PropertyName = "questionnaireId", NullValueHandling = NullValueHandling.Ignore)]
        [Required]
        [Display(Name = "questionnaireId")]
        public Guid QuestionnaireId { get; set; }

        [XmlElement(ElementName = "questionnaireName")]
        [JsonProperty(PropertyName = "questionnaireName", NullValueHandling = NullValueHandling.Ignore)]
        public string QuestionaireName { get; set; }

        /// <summary>
        /// Score is a plain int, so JSON always carries it, as 0 if never assigned.
        /// </summary>
        [XmlElement(ElementName = "score")]
        [JsonProperty(PropertyName = "score", NullValueHandling = NullValueHandling.Ignore)]
        public int Score { get; set; }

        [XmlElement("occurred")]
        [JsonProperty(PropertyName = "occurred", NullValueHandling = NullValueHandling.Ignore)]
        public string OccurredRaw { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public DateTimeOffset Occurred
        {
            get => OccurredRaw.ToDateTimeOffset();
            // Assigning a time replaces the raw string with its ISO-formatted text.
            set => OccurredRaw = value.ToIsoString();
        }

        /// <summary>
        /// Answers stay null unless assigned and are left out of JSON when null.
        /// </summary>
        [XmlElement(ElementName = "answer")]
        [JsonProperty(PropertyName = "answer", NullValueHandling = NullValueHandling.Ignore)]
        public List<VcdEDiaryAnswerModel> Answers { get; set; }

        public static VcdEDiaryQuestionnaireModel Create()
        {
            return new VcdEDiaryQuestionnaireModel();
        }
    }
}
