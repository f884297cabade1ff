/*
 * Attribute for ParameterType members. It extends the shared name and external code with a unit,
 * display decimal places, an ordinal and the session types the parameter relates to.
 */
using System;

namespace Lanretor.Enumerations
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class ParameterTypeAttribute : VitalTypeAttribute
    {
        public UnitType UnitType { get; }
        public int DecimalPlaces { get; }
        public int Ordinal { get; }
        public SessionType[] RelatedSessionTypes { get; }

        /// <summary>
        /// Because relatedSessionTypes is a params array, listing no session types gives an empty
        /// array rather than null.
        /// </summary>
        public ParameterTypeAttribute(string name, int decimalPlaces, UnitType unitType, string externalCode, int ordinal, params SessionType[] relatedSessionTypes) : base(name, externalCode)
        {
            UnitType = unitType;
            DecimalPlaces = decimalPlaces;
            Ordinal = ordinal;
            RelatedSessionTypes = relatedSessionTypes;
        }
    }
}
