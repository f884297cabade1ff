/*
 * Extends SpirometrySessionModel with a session-wide acceptability string and the collection of
 * tests in the session, for XML and JSON exchange. Create sets the inherited identifiers and the
 * occurrence time. AcceptabilityInterpretation and Tests start null, so a collection must be
 * assigned to Tests before tests can be added.
 */
using System;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using Lanretor.Vcd.Interfaces;
using System.Collections.ObjectModel;

namespace Lanretor.Vcd.Models
{
    public class VcdSvcSessionModel : SpirometrySessionModel
    {
        #region Constructor

        /// <summary>
        /// The new modifier hides any inherited static Create. The call is resolved by the type
        /// named, so VcdSvcSessionModel.Create returns this subclass.
        /// </summary>
        public new static VcdSvcSessionModel Create(Guid svcSessionId, Guid subjectId,
            Guid visitId, DateTimeOffset occurred)
        {
            return new VcdSvcSessionModel()
            {
                Id = svcSessionId,
                SubjectId = subjectId,
                VisitId = visitId, Occurred = occurred,
            };
        }


        #endregion
        #region Properties


        /// <summary>
        /// The acceptability interpretation of the spirometry session as a whole.
        /// </summary>
        [XmlElement(ElementName = "acceptabilityInterpretation")]
        [JsonProperty(PropertyName = "acceptabilityInterpretation", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "acceptabilityInterpretation")]
        public string AcceptabilityInterpretation { get; set; }

        /// <summary>
        /// The tests which comprise this spirometry session.
        /// </summary>
        [XmlElement(ElementName = "test")]
        [JsonProperty(PropertyName = "test", NullValueHandling = NullValueHandling.Ignore)]
        public Collection<VcdSvcTestModel> Tests { get; set; }
        #endregion

    }
}
