/*
 * Holds one e-diary answer: the question index and, optionally, the chosen answer's index, weight
 * and text. Nullable members let a missing value be skipped in JSON rather than written as zero.
 * QuestionIndex is still Required, so data-annotation validation fails when it is null.
 */
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Lanretor.Vcd.Models
{
    public class VcdEDiaryAnswerModel
    {
        [XmlElement(ElementName = "questionIndex")]
        [JsonProperty(PropertyName = "questionIndex", NullValueHandling = NullValueHandling.Ignore)]
        [Required]
        [Display(Name = "questionIndex")]
        public int? QuestionIndex { get; set; }

        [XmlElement(ElementName = "answerIndex")]
        [JsonProperty(PropertyName = "answerIndex", NullValueHandling = NullValueHandling.Ignore)]
        public int? AnswerIndex { get; set; }

        [XmlElement(ElementName = "answerWeight")]
        [JsonProperty(PropertyName = "answerWeight", NullValueHandling = NullValueHandling.Ignore)]
        public int? AnswerWeight { get; set; }

        [XmlElement(ElementName = "answer")]
        [JsonProperty(PropertyName = "answer", NullValueHandling = NullValueHandling.Ignore)]
        public string Answer { get; set; }
    }
}
