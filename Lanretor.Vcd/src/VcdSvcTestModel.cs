using System;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using Lanretor.Vcd.Interfaces;

namespace Lanretor.Vcd.Models
{
    /// <summary>
    /// The slow vital capacity test, adding quality flags to the spirometry test.
    /// </summary>
    public class VcdSvcTestModel : SpirometryTestModel
    {
        #region Constructor

        /// <summary>
        /// Hides the base factory; Index is taken as given and is not checked against other tests.
        /// </summary>
        public new static VcdSvcTestModel Create(Guid testId, DateTimeOffset occurred, int index)
        {
            return new VcdSvcTestModel()
            {
                Id = testId,
                Occurred = occurred,
                Index = index,
            };
        }


        #endregion


        #region Properties

        /// <summary>
        /// An integer that is a bitmap containing a number of flags that
        /// provide a quick indication of the quality of the test.
        /// </summary>
        [XmlElement(ElementName = "qualityFlags")]
        [JsonProperty(PropertyName = "qualityFlags", NullValueHandling = NullValueHandling.Ignore)]
        public int? QualityIndicators { get; set; }
        #endregion

    }

}
