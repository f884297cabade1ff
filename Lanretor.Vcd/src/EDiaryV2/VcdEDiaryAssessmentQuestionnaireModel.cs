/*
 * Describes one questionnaire result in an e-diary assessment: the questionnaire's name, a numeric
 * score and a list of answers, serialized to XML and JSON under matching element names.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Lanretor.Vcd.Enums;

namespace Lanretor.Vcd.Models.EDiaryV2
{
    public class VcdEDiaryAssessmentQuestionnaireModel : VcdEDiaryTestBase
    {

        #region Construction

        public static VcdEDiaryAssessmentQuestionnaireModel Create()
        {
            return new VcdEDiaryAssessmentQuestionnaireModel();
        }


        public VcdEDiaryAssessmentQuestionnaireModel()
        {
            // Setting TestType here means that both Create and direct construction yield an
            // instance already tagged as a questionnaire test.
            TestType = EDiaryTestType.ED_QUESTIONAIRE_TEST;
        }

        #endregion


        #region Methods
        #endregion

        #region Properties

        [XmlElement(ElementName = "questionnaireName")]
        [JsonProperty(PropertyName = "questionnaireName", NullValueHandling = NullValueHandling.Ignore)]
        public string QuestionaireName { get; set; }


        /// <summary>
        /// Score is a non-nullable int, so NullValueHandling.Ignore never applies to it, and an
        /// unset score is written as 0.
        /// </summary>
        [XmlElement(ElementName = "score")]
        [JsonProperty(PropertyName = "score", NullValueHandling = NullValueHandling.Ignore)]
        public int Score { get; set; }


        [XmlElement(ElementName = "answers")]
        [JsonProperty(PropertyName = "answers", NullValueHandling = NullValueHandling.Ignore)]
        public List<VcdEDiaryAnswerModel> Answers { get; set; }

        #endregion

    }

}
