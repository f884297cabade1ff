/*
 * Lists units of measurement used by ParameterType. Each member carries a UnitTypeAttribute giving
 * a display label, an upper-case key string and, for most members, a DataItemType grouping.
 */
namespace Lanretor.Enumerations
{
    /// <summary>
    /// Unit of measurement.
    /// </summary>
    public enum UnitType
    {
        /// <summary>
        /// Litre = 1 starts the numbering, so the last member,
        /// MillimolePerMinutePerKilopascalPerLitre, is 26 and no unit has the value 0.
        /// </summary>
        [UnitTypeAttribute("L", "UNIT_LITRES", DataItemType.Volume)]
        Litre = 1,
        /// <summary>
        /// The third argument groups related units: LitresPerSecond and LitresPerMinute under Flow,
        /// Second, Millisecond and Minute under Duration, and the traditional and SI DLco and Kco
        /// units under DLco.
        /// </summary>
        [UnitTypeAttribute("L/sec", "UNIT_LITRES_PER_SEC", DataItemType.Flow)]
        LitresPerSecond,
        [UnitTypeAttribute("sec", "UNIT_SEC", DataItemType.Duration)]
        Second,
        /// <summary>
        /// Percent and six other members pass no third argument, so they belong to no DataItemType
        /// group.
        /// </summary>
        [UnitTypeAttribute("%", "UNIT_PERCENT")]
        Percent,
        [UnitTypeAttribute("L/min", "UNIT_LITRES_PER_MIN", DataItemType.Flow)]
        LitresPerMinute,
        [UnitTypeAttribute("ms", "UNIT_MILLISEC", DataItemType.Duration)]
        Millisecond,
        [UnitTypeAttribute("", "UNIT_RATIO")]
        Ratio,
        [UnitTypeAttribute("kPa/l/sec", "UNIT_KPALS")]
        Kilopascal,
        [UnitTypeAttribute("L/m2", "UNIT_LITRES_PER_MSQ")]
        LitresPerMetreSquared,
        [UnitTypeAttribute("L/L/sec", "UNIT_LITRES_PER_LITRES_PER_SEC")]
        LitresPerLitresPerSecond,
        [UnitTypeAttribute("bpm", "UNIT_BPM")]
        BeatsPerMinute,
        [UnitTypeAttribute("mg/ml", "UNIT_MG_PER_ML")]
        MilligramsPerMillilitre,
        [UnitTypeAttribute("min", "UNIT_MINUTE", DataItemType.Duration)]
        Minute,
        [UnitTypeAttribute("mL CO/min/mm Hg", "UNIT_DLCO_TRADITIONAL", DataItemType.DLco)]
        MillilitresOfCarbonMonoxidePerMinutePerMillimetreOfMercury,
        [UnitTypeAttribute("mmol/min/kPa", "UNIT_DLCO_SI", DataItemType.DLco)]
        MillimolePerMinutePerKilopascal,
        [UnitTypeAttribute("ml", "UNIT_MILLILITRES", DataItemType.Volume)]
        Millilitre,
        [UnitTypeAttribute("kg", "UNIT_KILOGRAMS", DataItemType.Weight)]
        Kilograms,
        [UnitTypeAttribute("lb", "UNIT_POUNDS", DataItemType.Weight)]
        Pounds,
        [UnitTypeAttribute("in", "UNIT_INCHES", DataItemType.MeasuredDistance)]
        Inches,
        [UnitTypeAttribute("cm", "UNIT_CENTIMETRES", DataItemType.MeasuredDistance)]
        Centimetres,
        /// <summary>
        /// MillimetreOfMercury and Millivolts use DataItemType.Integer. Every ParameterType member
        /// with either unit passes 0 as its second attribute argument.
        /// </summary>
        [UnitTypeAttribute("mm Hg", "UNIT_MILLIMETRE_OF_MERCURY", DataItemType.Integer)]
        MillimetreOfMercury,
        [UnitTypeAttribute("mV", "UNIT_MILLIVOLTS", DataItemType.Integer)]
        Millivolts,
        /// <summary>
        /// MillimolesPerLitre and MilligramPerDecilitre share SubstanceInVolume. In ParameterType
        /// they separate the SI and US blood glucose members.
        /// </summary>
        [UnitTypeAttribute("mmol/L", "UNIT_MILLIMOLES_PER_LITRE", DataItemType.SubstanceInVolume)]
        MillimolesPerLitre,
        [UnitTypeAttribute("mg/dl", "UNIT_MILLIGRAMS_PER_DECILITRE", DataItemType.SubstanceInVolume)]
        MilligramPerDecilitre,
        [UnitTypeAttribute("mL CO/min/mm Hg/L", "UNIT_KCO_TRADITIONAL", DataItemType.DLco)]
        MillilitresOfCarbonMonoxidePerMinutePerMillimetreOfMercuryPerLitre,
        [UnitTypeAttribute("mmol/min/kPa/L", "UNIT_KCO_SI", DataItemType.DLco)]
        MillimolePerMinutePerKilopascalPerLitre
    }
}
