/*
 * Names the kinds of measurement session as an enum, and each member carries a
 * SessionTypeAttribute with a display label and an upper-case key string. ParameterType refers to
 * these members to say which sessions each parameter belongs to.
 */
namespace Lanretor.Enumerations
{
     /// <summary>
    /// Session types.
    /// </summary>
    public enum SessionType
    {
        /// <summary>
        /// Fvc = 1 starts the numbering, so values run up to BloodGlucose at 28. No member has 0,
        /// which is the default of an unset SessionType variable.
        /// </summary>
        [SessionTypeAttribute("FVC", "ST_FVC")]
        Fvc = 1,
        [SessionTypeAttribute("SVC", "ST_SVC")]
        Svc,
        [SessionTypeAttribute("Diary", "ST_DIARY")]
        Diary,
        [SessionTypeAttribute("Challenge", "ST_CHALLENGE")]
        Challenge,
        [SessionTypeAttribute("Trend", "ST_TREND")]
        Trend,
        [SessionTypeAttribute("Pre-Challenge", "ST_PRECHALLENGE")]
        PreChallenge,
        [SessionTypeAttribute("Diluent", "ST_DILUENT")]
        Diluent,
        /// <summary>
        /// Dosing carries the label "Dose", the same text as ParameterType.Dose's label, so labels
        /// are not unique across these enums.
        /// </summary>
        [SessionTypeAttribute("Dose", "ST_DOSING")]
        Dosing,
        [SessionTypeAttribute("Recovery", "ST_RECOVERY")]
        Recovery,
        [SessionTypeAttribute("Exercise", "ST_EXERCISE")]
        Exercise,
        [SessionTypeAttribute("Baseline", "ST_BASELINE")]
        Baseline,
        [SessionTypeAttribute("FeNo", "ST_FENO")]
        Feno,
        [SessionTypeAttribute("PCF", "ST_PCF")]
        Pcf,
        [SessionTypeAttribute("IFR", "ST_IFR")]
        Ifr,
        [SessionTypeAttribute("Weight", "ST_WEIGHT")]
        Weight,
        [SessionTypeAttribute("Blood Pressure", "ST_BP")]
        BloodPressure,
        [SessionTypeAttribute("ECG", "ST_ECG")]
        Ecg,
        [SessionTypeAttribute("e-Diary", "ST_EDIARY")]
        EDiary,
        [SessionTypeAttribute("Six-minute Walk Test", "ST_6MWT")]
        SixMinuteWalkTest,
        [SessionTypeAttribute("SpO2", "ST_SPO2")]
        Sp02,
        [SessionTypeAttribute("DLco", "ST_DLCO")]
        Dlco,
        [SessionTypeAttribute("Lung Volume-He", "ST_LV_HE")]
        LungVolumeHelium,
        [SessionTypeAttribute("Lung Volume-Pleth", "ST_LV_PLETH")]
        LungVolumePleth,
        /// <summary>
        /// Pef is 24, and ParameterType lists it only on PefSec, PefMin, Tpef and PefPefBest.
        /// </summary>
        [SessionTypeAttribute("PEF", "ST_PEF")]
        Pef,
        [SessionTypeAttribute("MIP", "ST_MIP")]
        Mip,
        [SessionTypeAttribute("MEP", "ST_MEP")]
        Mep,
        [SessionTypeAttribute("Cough", "ST_COUGH")]
        Cough,
        [SessionTypeAttribute("Blood Glucose", "ST_BLOOD_GLUCOSE")]
        BloodGlucose
    }
}
