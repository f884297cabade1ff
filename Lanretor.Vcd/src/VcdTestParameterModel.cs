/*
 * Represents one measured test parameter. In XML, an id code and a unit code are attributes and
 * the value is the element's text. The number lives in the nullable decimal Value, and ValueRaw
 * converts it to and from invariant-culture text, which is what both serializers use. The
 * enum-based Create takes the id and unit codes from attributes on the given ParameterType and
 * UnitType values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Lanretor.Enumerations;

namespace Lanretor.Vcd.Models
{
    public class VcdTestParameterModel
    {
        #region Creator


        [Obsolete("Use 'Create(ParameterType parameterType, UnitType unitType, decimal? value)' instead. " +
            "This method will be removed in future editions of Vcd.")]
        public static VcdTestParameterModel Create(string id, string unitType, decimal? value)
        {
            return new VcdTestParameterModel() { Id = id, UnitType = unitType, Value = value };
        }

        /// <param name="parameterType">The type of the parameter.</param>
        /// <param name="unitType">The unit type of the parameter.</param>
        /// <param name="value">The reported value of the parameter.</param>
        public static VcdTestParameterModel Create(ParameterType parameterType, UnitType unitType, decimal? value)
        {
            // The serialized id and unit strings are the attributes' ExternalCode values, not the
            // enum member names.
            var eCode = parameterType.GetAttribute<ParameterTypeAttribute>().ExternalCode;
            var unitU = unitType.GetAttribute<UnitTypeAttribute>().ExternalCode;
            return new VcdTestParameterModel() { Id = eCode, UnitType = unitU, Value = value };
        }

        #endregion

        #region Properties


        [XmlAttribute(AttributeName = "id")]
        [JsonProperty(PropertyName = "_id")]
        [Display(Name = "id")]
        [Required]
        public string Id { get; set; }


        [XmlAttribute(AttributeName = "unitType")]
        [JsonProperty(PropertyName = "_unitType")]
        [Display(Name = "unitType")]
        public string UnitType { get; set; }

        /// <summary>
        /// The getter writes with the invariant culture, so 2.5m becomes "2.5" whatever the current
        /// culture. A null Value becomes an empty string, so the element is still written with
        /// empty text and JSON gets "" under _value. The setter turns null or empty text back into
        /// null.
        /// </summary>
        [XmlText]
        [JsonProperty(PropertyName = "_value")]
        [Display(Name = "value")]
        public string ValueRaw
        {
            get
            {
                return Value?.ToString(CultureInfo.InvariantCulture) ?? string.Empty;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    Value = null;
                }
                else
                {
                    // Insure that culture is taken into account.
                    Value = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                }
            }
        }

        [XmlIgnore]
        [JsonIgnore]
        [Display(Name = "value")]
        public decimal? Value { get; set; }
        #endregion

    }

}
