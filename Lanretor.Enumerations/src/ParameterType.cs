/*
 * Lists the summary parameters as an enum, and every member carries a ParameterTypeAttribute. Each
 * attribute gives, in order, a display label, a small integer (0, 1, 2 or 4 in this list), a
 * UnitType member, an upper-case key string, a second integer, and one to three SessionType
 * members. These links tie each parameter to a unit declared in UnitType and to one or more
 * session kinds declared in SessionType. Numbering starts at 1 and runs in declaration order,
 * apart from three members that set their value explicitly.
 */
using System.Linq;

namespace Lanretor.Enumerations
{
    /// <summary>
    /// Types for summary parameters.
    /// </summary>
    public enum ParameterType
    {
        /// <summary>
        /// Vc = 1 sets the first value, and each later member without an explicit value is one more
        /// than the member before it, so Ivc is 2, Fvc is 3, and so on down to Va at 73. Vc lists
        /// both Fvc and Svc, so one parameter can belong to more than one session kind.
        /// </summary>
        [ParameterTypeAttribute("VC", 2, UnitType.Litre, "PARAM_VC", 100, SessionType.Fvc, SessionType.Svc)]
        Vc = 1,
        [ParameterTypeAttribute("IVC", 2, UnitType.Litre, "PARAM_IVC", 110, SessionType.Fvc)]
        Ivc,
        /// <summary>
        /// Fvc is listed under the Dlco session as well as Fvc, so it appears both among spirometry
        /// parameters and beside the DLco members further down.
        /// </summary>
        [ParameterTypeAttribute("FVC", 2, UnitType.Litre, "PARAM_FVC", 120, SessionType.Fvc, SessionType.Dlco)]
        Fvc,
        [ParameterTypeAttribute("FEV0.5", 2, UnitType.Litre, "PARAM_FEV05", 130, SessionType.Fvc)]
        Fev05,
        [ParameterTypeAttribute("FEV0.5/FVC", 2, UnitType.Ratio, "PARAM_FEV05FVC", 140, SessionType.Fvc)]
        Fev05Fvc,
        [ParameterTypeAttribute("FEV0.75", 2, UnitType.Litre, "PARAM_FEV075", 150, SessionType.Fvc)]
        Fev075,
        [ParameterTypeAttribute("FEV0.75/FVC", 2, UnitType.Ratio, "PARAM_FEV075FVC", 160, SessionType.Fvc)]
        Fev075Fvc,
        /// <summary>
        /// The fifth attribute number does not follow declaration order. Fev1 sits after Fev075
        /// (150) but carries 125, which falls between Fvc's 120 and Fev05's 130.
        /// </summary>
        [ParameterTypeAttribute("FEV1", 2, UnitType.Litre, "PARAM_FEV1", 125, SessionType.Fvc)]
        Fev1,
        [ParameterTypeAttribute("FEV1/VC", 2, UnitType.Ratio, "PARAM_FEV1VC", 170, SessionType.Fvc)]
        Fev1Vc,
        [ParameterTypeAttribute("FEV1 Ratio", 2, UnitType.Ratio, "PARAM_FEV1R", 180, SessionType.Fvc)]
        Fev1R,
        [ParameterTypeAttribute("FEV1/FVC", 2, UnitType.Ratio, "PARAM_FEV1FVC", 190, SessionType.Fvc)]
        Fev1Fvc,
        /// <summary>
        /// Fev1Pef takes its unit from UnitType.LitresPerLitresPerSecond, labelled "L/L/sec",
        /// rather than Ratio like the other FEV1 quotients around it.
        /// </summary>
        [ParameterTypeAttribute("FEV1/PEF", 2, UnitType.LitresPerLitresPerSecond, "PARAM_FEV1PEF", 200, SessionType.Fvc)]
        Fev1Pef,
        [ParameterTypeAttribute("FEV3", 2, UnitType.Litre, "PARAM_FEV3", 210, SessionType.Fvc)]
        Fev3,
        [ParameterTypeAttribute("FEV3/VC", 2, UnitType.Ratio, "PARAM_FEV3VC", 220, SessionType.Fvc)]
        Fev3Vc,
        [ParameterTypeAttribute("FEV3/FVC", 2, UnitType.Ratio, "PARAM_FEV3FVC", 230, SessionType.Fvc)]
        Fev3Fvc,
        [ParameterTypeAttribute("FEV6", 2, UnitType.Litre, "PARAM_FEV6", 240, SessionType.Fvc)]
        Fev6,
        [ParameterTypeAttribute("FEV6/FVC", 2, UnitType.Ratio, "PARAM_FEV6FVC", 250, SessionType.Fvc)]
        Fev6Fvc,
        /// <summary>
        /// PefSec and PefMin share the label "PEF" and the same two session types, Fvc and Pef.
        /// They differ only in unit (L/sec against L/min), second argument (2 against 0), key and
        /// fifth number. The label alone therefore cannot identify the member, and a lookup by
        /// label would find two matches.
        /// </summary>
        [ParameterTypeAttribute("PEF", 2, UnitType.LitresPerSecond, "PARAM_PEFSEC", 260, SessionType.Fvc, SessionType.Pef)]
        PefSec,
        [ParameterTypeAttribute("PEF", 0, UnitType.LitresPerMinute, "PARAM_PEFMIN", 270, SessionType.Fvc, SessionType.Pef)]
        PefMin,
        [ParameterTypeAttribute("FEF0.2-1.2", 2, UnitType.LitresPerSecond, "PARAM_FEF0212", 280, SessionType.Fvc)]
        Fef0212,
        [ParameterTypeAttribute("FEF25-75", 2, UnitType.LitresPerSecond, "PARAM_FEF2575", 290, SessionType.Fvc)]
        Fef2575,
        [ParameterTypeAttribute("FEF25-75/FVC", 2, UnitType.Ratio, "PARAM_FEF2575FVC", 300, SessionType.Fvc)]
        Fef2575Fvc,
        [ParameterTypeAttribute("FEF75-85", 2, UnitType.LitresPerSecond, "PARAM_FEF7585", 310, SessionType.Fvc)]
        Fef7585,
        [ParameterTypeAttribute("FEF25", 2, UnitType.LitresPerSecond, "PARAM_FEF25", 320, SessionType.Fvc)]
        Fef25,
        [ParameterTypeAttribute("FEF50", 2, UnitType.LitresPerSecond, "PARAM_FEF50", 330, SessionType.Fvc)]
        Fef50,
        [ParameterTypeAttribute("FEF75", 2, UnitType.LitresPerSecond, "PARAM_FEF75", 340, SessionType.Fvc)]
        Fef75,
        [ParameterTypeAttribute("FIVC", 2, UnitType.Litre, "PARAM_FIVC", 350, SessionType.Fvc)]
        Fivc,
        [ParameterTypeAttribute("FIVC/FVC", 2, UnitType.Ratio, "PARAM_FIVCFVC", 360, SessionType.Fvc)]
        FivcFvc,
        [ParameterTypeAttribute("FIV1", 2, UnitType.Litre, "PARAM_FIV1", 370, SessionType.Fvc)]
        Fiv1,
        /// <summary>
        /// PifSec and PifMin follow the same pattern as the PEF pair: both are labelled "PIF", with
        /// second argument 2 for L/sec and 0 for L/min.
        /// </summary>
        [ParameterTypeAttribute("PIF", 2, UnitType.LitresPerSecond, "PARAM_PIFSEC", 380, SessionType.Fvc)]
        PifSec,
        [ParameterTypeAttribute("PIF", 0, UnitType.LitresPerMinute, "PARAM_PIFMIN", 390, SessionType.Fvc)]
        PifMin,
        [ParameterTypeAttribute("FIF25", 2, UnitType.LitresPerSecond, "PARAM_FIF25", 400, SessionType.Fvc)]
        Fif25,
        [ParameterTypeAttribute("FIF50", 2, UnitType.LitresPerSecond, "PARAM_FIF50", 410, SessionType.Fvc)]
        Fif50,
        [ParameterTypeAttribute("FIF75", 2, UnitType.LitresPerSecond, "PARAM_FIF75", 420, SessionType.Fvc)]
        Fif75,
        [ParameterTypeAttribute("FIF50/FEF50", 2, UnitType.Ratio, "PARAM_FIF50FEF50", 430, SessionType.Fvc)]
        Fif50Fef50,
        [ParameterTypeAttribute("MVVind", 0, UnitType.LitresPerMinute, "PARAM_MVVIND", 440, SessionType.Fvc)]
        MvVind,
        [ParameterTypeAttribute("FMFT", 2, UnitType.Second, "PARAM_FMFT", 450, SessionType.Fvc)]
        Fmft,
        [ParameterTypeAttribute("FET", 2, UnitType.Second, "PARAM_FET", 460, SessionType.Fvc)]
        Fet,
        [ParameterTypeAttribute("EV", 2, UnitType.Litre, "PARAM_EV", 470, SessionType.Fvc)]
        Ev,
        [ParameterTypeAttribute("VExt/FVC", 2, UnitType.Ratio, "PARAM_VEXTFVC", 480, SessionType.Fvc)]
        VextFvc,
        /// <summary>
        /// From Frc through Ic the session kinds switch to LungVolumeHelium and LungVolumePleth,
        /// and the fifth numbers jump to 600–660. These members hold the implicit values 41 to 47.
        /// </summary>
        [ParameterTypeAttribute("FRC", 2, UnitType.Litre, "PARAM_FRC", 600, SessionType.LungVolumeHelium, SessionType.LungVolumePleth)]
        Frc,
        [ParameterTypeAttribute("TV", 2, UnitType.Litre, "PARAM_TV", 610, SessionType.LungVolumeHelium, SessionType.LungVolumePleth)]
        Tv,
        [ParameterTypeAttribute("RV", 2, UnitType.Litre, "PARAM_RV", 620, SessionType.LungVolumeHelium, SessionType.LungVolumePleth)]
        Rv,
        [ParameterTypeAttribute("TLC", 2, UnitType.Litre, "PARAM_TLC", 630, SessionType.LungVolumeHelium, SessionType.LungVolumePleth)]
        Tlc,
        [ParameterTypeAttribute("IRV", 2, UnitType.Litre, "PARAM_IRV", 640, SessionType.LungVolumeHelium, SessionType.LungVolumePleth)]
        Irv,
        [ParameterTypeAttribute("ERV", 2, UnitType.Litre, "PARAM_ERV", 650, SessionType.LungVolumeHelium, SessionType.LungVolumePleth)]
        Erv,
        /// <summary>
        /// Ic is the only member here that lists three session types, adding Svc to the two
        /// lung-volume sessions.
        /// </summary>
        [ParameterTypeAttribute("IC", 2, UnitType.Litre, "PARAM_IC", 660, SessionType.LungVolumeHelium, SessionType.LungVolumePleth, SessionType.Svc)]
        Ic,
        /// <summary>
        /// Fev1Ht2 returns to the Fvc session with fifth number 490, below the 600s just above it.
        /// Fifth-number blocks are therefore interleaved in declaration order, and sorting by that
        /// number gives a different order from sorting by enum value.
        /// </summary>
        [ParameterTypeAttribute("FEV1/HT2", 2, UnitType.LitresPerMetreSquared, "PARAM_FEV1HT2", 490, SessionType.Fvc)]
        Fev1Ht2,
        [ParameterTypeAttribute("RAWind", 2, UnitType.Kilopascal, "PARAM_RAWIND", 500, SessionType.Fvc)]
        Rawind,
        /// <summary>
        /// Tpef and Text use Millisecond with second argument 0, as every Millisecond parameter in
        /// this enum does.
        /// </summary>
        [ParameterTypeAttribute("TPEF", 0, UnitType.Millisecond, "PARAM_TPEF", 510, SessionType.Fvc, SessionType.Pef)]
        Tpef,
        [ParameterTypeAttribute("TExt", 0, UnitType.Millisecond, "PARAM_TEXT", 520, SessionType.Fvc)]
        Text,
        [ParameterTypeAttribute("EOTV", 2, UnitType.Litre, "PARAM_EOTV", 530, SessionType.Fvc)]
        Eotv,
        [ParameterTypeAttribute("FEV1/FIVC", 2, UnitType.Ratio, "PARAM_FEV1FIVC", 540, SessionType.Fvc)]
        Fev1Fivc,
        [ParameterTypeAttribute("FEV1/IVC", 2, UnitType.Ratio, "PARAM_FEV1IVC", 550, SessionType.Fvc)]
        Fev1Ivc,
        [ParameterTypeAttribute("FIV1/FIVC", 2, UnitType.Ratio, "PARAM_FIV1FIVC", 560, SessionType.Fvc)]
        Fiv1Fivc,
        [ParameterTypeAttribute("FIV1/FVC", 2, UnitType.Ratio, "PARAM_FIV1FVC", 570, SessionType.Fvc)]
        Fiv1Fvc,
        [ParameterTypeAttribute("FEV1/FEV6", 2, UnitType.Ratio, "PARAM_FEV1FEV6", 580, SessionType.Fvc)]
        Fev1Fev6,
        /// <summary>
        /// PcfSec and PcfMin share the label "PCF" and belong only to the Pcf session. Unlike the
        /// PEF and PIF pairs, the per-minute member still passes 2 as its second argument.
        /// </summary>
        [ParameterTypeAttribute("PCF", 2, UnitType.LitresPerSecond, "PARAM_PCFSEC", 800, SessionType.Pcf)]
        PcfSec,
        [ParameterTypeAttribute("PCF", 2, UnitType.LitresPerMinute, "PARAM_PCFMIN", 810, SessionType.Pcf)]
        PcfMin,
        /// <summary>
        /// ViMaxT (590) and ViMaxFvc (595) fill the gap below Fef50Fif50's 597 and C1Fev3Fvc's 598,
        /// so these later Fvc members still group with the other Fvc numbers.
        /// </summary>
        [ParameterTypeAttribute("V'I max (t)", 2, UnitType.LitresPerSecond, "PARAM_VIMAXT", 590, SessionType.Fvc)]
        ViMaxT,
        [ParameterTypeAttribute("V'I max (FVC)", 2, UnitType.LitresPerSecond, "PARAM_VIMAXFVC", 595, SessionType.Fvc)]
        ViMaxFvc,
        [ParameterTypeAttribute("IFR", 2, UnitType.Ratio, "PARAM_IFR", 700, SessionType.Ifr)]
        Ifr,
        /// <summary>
        /// HeartRate opens the ECG members with fifth number 2000. The ECG members declared here
        /// hold values 63 to 67, while PR and the members after it hold 91 onward because other
        /// members are declared in between.
        /// </summary>
        [ParameterTypeAttribute("HR", 0, UnitType.BeatsPerMinute, "PARAM_HR", 2000, SessionType.Ecg)]
        HeartRate,
        [ParameterTypeAttribute("QTcF", 0, UnitType.Millisecond, "PARAM_QTCFRI", 2020, SessionType.Ecg)]
        QTcFri,
        [ParameterTypeAttribute("QTcFr", 0, UnitType.Millisecond, "PARAM_QTCFRA", 2010, SessionType.Ecg)]
        QTcFra,
        [ParameterTypeAttribute("QTcB", 0, UnitType.Millisecond, "PARAM_QTCBAZ", 2020, SessionType.Ecg)]
        QTcBaz,
        [ParameterTypeAttribute("QTcH", 0, UnitType.Millisecond, "PARAM_QTCHOD", 2030, SessionType.Ecg)]
        QTcHod,
        /// <summary>
        /// Fef50Fif50 is an Fvc parameter declared after the ECG members. Its value is 68, but its
        /// fifth number, 597, places it among the Fvc numbers.
        /// </summary>
        [ParameterTypeAttribute("FEF50/FIF50", 2, UnitType.Ratio, "PARAM_FEF50FIF50", 597, SessionType.Fvc)]
        Fef50Fif50,
        /// <summary>
        /// The DLco members carry fifth numbers 10 to 50, the lowest in the enum. DLcoCorr,
        /// declared much later with 15, falls between DLco (10) and Kco (20).
        /// </summary>
        [ParameterTypeAttribute("DLco", 2, UnitType.MillilitresOfCarbonMonoxidePerMinutePerMillimetreOfMercury, "PARAM_DLCO", 10, SessionType.Dlco)]
        DLco,
        [ParameterTypeAttribute("BHT", 2, UnitType.Second, "PARAM_BHT", 40, SessionType.Dlco)]
        Bht,
        [ParameterTypeAttribute("IV", 2, UnitType.Litre, "PARAM_IV", 50, SessionType.Dlco)]
        Iv,
        [ParameterTypeAttribute("Kco", 2, UnitType.MillilitresOfCarbonMonoxidePerMinutePerMillimetreOfMercuryPerLitre, "PARAM_KCO", 20, SessionType.Dlco)]
        Kco,
        [ParameterTypeAttribute("VA", 2, UnitType.Litre, "PARAM_VA", 30, SessionType.Dlco)]
        Va,
        /// <summary>
        /// Measured = 75 is explicit. Va just above it is 73 by implicit numbering, so 74 belongs
        /// to no member. Inserting two members above Measured would make Va 75, equal to Measured;
        /// C# accepts duplicate enum values without error, and both names would then map to one
        /// number. From Measured on, values continue implicitly, with Dose at 76.
        /// </summary>
        [ParameterTypeAttribute("Measured", 2, UnitType.Litre, "CHPARAM_MEAS", 5000, SessionType.Challenge)]
        Measured = 75,
        /// <summary>
        /// Dose and Pc20 are the only parameters whose second argument is 4, and both use
        /// MilligramsPerMillilitre.
        /// </summary>
        [ParameterTypeAttribute("Dose", 4, UnitType.MilligramsPerMillilitre, "CHPARAM_DOSE", 5010, SessionType.Challenge)]
        Dose,
        [ParameterTypeAttribute("Fall from Diluent", 2, UnitType.Percent, "CHPARAM_DILUENT_FALL", 5020, SessionType.Challenge)]
        FallFromDiluent,
        [ParameterTypeAttribute("Fall from Baseline", 2, UnitType.Percent, "CHPARAM_BASELINE_FALL", 5030, SessionType.Challenge)]
        FallFromBaseline,
        [ParameterTypeAttribute("% Baseline", 2, UnitType.Percent, "CHPARAM_PERC_BASELINE", 5040, SessionType.Challenge)]
        PercentageBaseline,
        [ParameterTypeAttribute("% Diluent", 2, UnitType.Percent, "CHPARAM_PERC_DILUENT", 5050, SessionType.Challenge)]
        PercentageDiluent,
        [ParameterTypeAttribute("Dose Target", 2, UnitType.Litre, "CHPARAM_DOSE_TARGET", 5060, SessionType.Challenge)]
        DoseTarget,
        [ParameterTypeAttribute("PC20", 4, UnitType.MilligramsPerMillilitre, "CHPARAM_PC20", 5070, SessionType.Challenge)]
        Pc20,
        [ParameterTypeAttribute("Reverse %Baseline", 2, UnitType.Percent, "CHPARAM_REVERSE_BASELINE", 5080, SessionType.Challenge)]
        ReversePercentageBaseline,
        /// <summary>
        /// Exercise and ExerciseTarget are the only parameters measured in UnitType.Minute.
        /// </summary>
        [ParameterTypeAttribute("Exercise", 2, UnitType.Minute, "CHPARAM_EXERCISE", 5090, SessionType.Challenge)]
        Exercise,
        [ParameterTypeAttribute("Exercise Target", 2, UnitType.Minute, "CHPARAM_EXERCISE_TARGET", 5100, SessionType.Challenge)]
        ExerciseTarget,
        /// <summary>
        /// The three BloodPressure parameters use MillimetreOfMercury, which UnitType tags
        /// DataItemType.Integer, and each passes 0 as its second argument.
        /// </summary>
        [ParameterTypeAttribute("Systolic", 0, UnitType.MillimetreOfMercury, "PARAM_SYSTOLIC", 7000, SessionType.BloodPressure)]
        Systolic,
        [ParameterTypeAttribute("Diastolic", 0, UnitType.MillimetreOfMercury, "PARAM_DIASTOLIC", 7010, SessionType.BloodPressure)]
        Diastolic,
        [ParameterTypeAttribute("Mean Arterial Pressure", 0, UnitType.MillimetreOfMercury, "PARAM_MAP", 7020, SessionType.BloodPressure)]
        MeanArterialPressure,
        /// <summary>
        /// C1Fev3Fvc takes the implicit value 89. Its fifth number, 598, follows Fef50Fif50's 597,
        /// so it sorts with the Fvc members even though it is declared among the blood-pressure and
        /// ECG entries.
        /// </summary>
        [ParameterTypeAttribute("1-FEV3/FVC", 2, UnitType.Ratio, "PARAM_1FEV3FVC", 598, SessionType.Fvc)]
        C1Fev3Fvc,
        [ParameterTypeAttribute("QTcR", 0, UnitType.Millisecond, "PARAM_QTCRAU", 2040, SessionType.Ecg)]
        QTcRau,
        [ParameterTypeAttribute("PR", 0, UnitType.Millisecond, "PARAM_PR", 2050, SessionType.Ecg)]
        PR,
        [ParameterTypeAttribute("QRS", 0, UnitType.Millisecond, "PARAM_QRS", 2060, SessionType.Ecg)]
        QRS,
        [ParameterTypeAttribute("QT", 0, UnitType.Millisecond, "PARAM_QT", 2070, SessionType.Ecg)]
        QT,
        [ParameterTypeAttribute("RR", 0, UnitType.Millisecond, "PARAM_RR", 2080, SessionType.Ecg)]
        RR,
        [ParameterTypeAttribute("JT", 0, UnitType.Millisecond, "PARAM_JT", 2090, SessionType.Ecg)]
        JT,
        [ParameterTypeAttribute("ST", 0, UnitType.Millisecond, "PARAM_ST", 2100, SessionType.Ecg)]
        ST,
        [ParameterTypeAttribute("QTp", 0, UnitType.Millisecond, "PARAM_QTP", 2110, SessionType.Ecg)]
        QTp,
        [ParameterTypeAttribute("TpTe", 0, UnitType.Millisecond, "PARAM_TPTE", 2120, SessionType.Ecg)]
        TpTe,
        [ParameterTypeAttribute("Qdur", 0, UnitType.Millisecond, "PARAM_QDUR", 2130, SessionType.Ecg)]
        Qdur,
        [ParameterTypeAttribute("Rdur", 0, UnitType.Millisecond, "PARAM_RDUR", 2140, SessionType.Ecg)]
        Rdur,
        [ParameterTypeAttribute("Sdur", 0, UnitType.Millisecond, "PARAM_SDUR", 2150, SessionType.Ecg)]
        Sdur,
        /// <summary>
        /// STamp through Samp use Millivolts, which UnitType also tags Integer, and like every ECG
        /// member they pass 0 as the second argument.
        /// </summary>
        [ParameterTypeAttribute("STamp", 0, UnitType.Millivolts, "PARAM_STAMP", 2160, SessionType.Ecg)]
        STamp,
        [ParameterTypeAttribute("Qamp", 0, UnitType.Millivolts, "PARAM_QAMP", 2170, SessionType.Ecg)]
        Qamp,
        [ParameterTypeAttribute("Tamp", 0, UnitType.Millivolts, "PARAM_TAMP", 2180, SessionType.Ecg)]
        Tamp,
        [ParameterTypeAttribute("Ramp", 0, UnitType.Millivolts, "PARAM_RAMP", 2190, SessionType.Ecg)]
        Ramp,
        [ParameterTypeAttribute("Pamp", 0, UnitType.Millivolts, "PARAM_PAMP", 2200, SessionType.Ecg)]
        Pamp,
        [ParameterTypeAttribute("Samp", 0, UnitType.Millivolts, "PARAM_SAMP", 2210, SessionType.Ecg)]
        Samp,
        [ParameterTypeAttribute("Pdur", 0, UnitType.Millisecond, "PARAM_PDUR", 2220, SessionType.Ecg)]
        Pdur,
        [ParameterTypeAttribute("EVC", 2, UnitType.Litre, "PARAM_EVC", 2230, SessionType.Ecg)]
        Evc,
        /// <summary>
        /// BloodGlucoseSI and BloodGlucoseUS are the only parameters passing 1 as the second
        /// argument. Their fifth numbers, 4000 and 4010, bracket BloodKetone's 4020 in the opposite
        /// order to their declaration.
        /// </summary>
        [ParameterTypeAttribute("Blood Glucose (SI Units)", 1, UnitType.MillimolesPerLitre, "PARAM_BLOOD_GLUCOSE_SI", 4000, SessionType.BloodGlucose)]
        BloodGlucoseSI,
        [ParameterTypeAttribute("Blood Ketone", 2, UnitType.MillimolesPerLitre, "PARAM_BLOOD_KETONE", 4020, SessionType.BloodGlucose)]
        BloodKetone,
        [ParameterTypeAttribute("Blood Glucose (US Units)", 1, UnitType.MilligramPerDecilitre, "PARAM_BLOOD_GLUCOSE_US", 4010, SessionType.BloodGlucose)]
        BloodGlucoseUS,
        [ParameterTypeAttribute("DLco Corrected", 2, UnitType.MillilitresOfCarbonMonoxidePerMinutePerMillimetreOfMercury, "PARAM_DLCO_CORR", 15, SessionType.Dlco)]
        DLcoCorr,
        [ParameterTypeAttribute("IV/FVC", 2, UnitType.Ratio, "PARAM_IVFVC", 125, SessionType.Dlco)]
        IvFvc,
        [ParameterTypeAttribute("DLco/Highest DLco", 2, UnitType.Ratio, "PARAM_DLCO_OVER_HIGHEST", 125, SessionType.Dlco)]
        DLcoOverHighestDLco,
        [ParameterTypeAttribute("Other DLco Tests Within Tolerance", 2, UnitType.Ratio, "PARAM_DLCO_WITHIN_TOLERANCE", 126, SessionType.Dlco)]
        DLcoTestsWithinTolerance,
        /// <summary>
        /// FvcFvcBest has no explicit value and is 117, following DLcoTestsWithinTolerance at 116.
        /// </summary>
        [ParameterTypeAttribute("FVC/FVC Best", 0, UnitType.Ratio, "PARAM_FVC_OVER_BEST", 5010, SessionType.Fvc)]
        FvcFvcBest,
        /// <summary>
        /// The explicit values 118 and 119 match what implicit numbering already gives. Even so, if
        /// a member were inserted above FvcFvcBest, FvcFvcBest would become 118 and share the value
        /// of Fev1Fev1Best, which would not move.
        /// </summary>
        [ParameterTypeAttribute("FEV1/FEV1 Best", 0, UnitType.Ratio, "PARAM_FEV1_OVER_BEST", 5020, SessionType.Fvc)]
        Fev1Fev1Best = 118,
        /// <summary>
        /// PefPefBest belongs to both Fvc and Pef, the same session pair as PefSec and PefMin.
        /// </summary>
        [ParameterTypeAttribute("PEF/PEF Best", 0, UnitType.Ratio, "PARAM_PEF_OVER_BEST", 5030, SessionType.Fvc, SessionType.Pef)]
        PefPefBest = 119
    }
}
