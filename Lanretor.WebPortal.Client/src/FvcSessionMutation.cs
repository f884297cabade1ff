namespace Lanretor.WebPortal.Client {
    using System = global::System;


    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class FvcSessionMutation : BaseSession 
    {
        [Newtonsoft.Json.JsonProperty("visitId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid VisitId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }
    
        [Newtonsoft.Json.JsonProperty("occurred", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Occurred { get; set; }
    
        [Newtonsoft.Json.JsonProperty("technician", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Technician { get; set; }
    
        [Newtonsoft.Json.JsonProperty("temperature", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Temperature { get; set; }
    
        [Newtonsoft.Json.JsonProperty("medicationType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MedicationType { get; set; }
    
        [Newtonsoft.Json.JsonProperty("postureType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PostureType { get; set; }
    
        [Newtonsoft.Json.JsonProperty("lastCalibrationId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? LastCalibrationId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("gender", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Gender { get; set; }
    
        [Newtonsoft.Json.JsonProperty("age", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Age { get; set; }
    
        [Newtonsoft.Json.JsonProperty("dateOfBirth", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? DateOfBirth { get; set; }
    
        [Newtonsoft.Json.JsonProperty("height", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Height { get; set; }
    
        [Newtonsoft.Json.JsonProperty("weight", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Weight { get; set; }
    
        [Newtonsoft.Json.JsonProperty("bmi", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Bmi { get; set; }
    
        [Newtonsoft.Json.JsonProperty("smokerType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SmokerType { get; set; }
    
        [Newtonsoft.Json.JsonProperty("populationGroupId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? PopulationGroupId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("race", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Race { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ulna", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Ulna { get; set; }
    
        [Newtonsoft.Json.JsonProperty("doseAmount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? DoseAmount { get; set; }
    
        [Newtonsoft.Json.JsonProperty("doseTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? DoseTime { get; set; }
    
        [Newtonsoft.Json.JsonProperty("preSessionId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? PreSessionId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("overreadChallengeStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OverreadChallengeStatus { get; set; }
    
        [Newtonsoft.Json.JsonProperty("challengeIsClosed", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool ChallengeIsClosed { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFev1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFev1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFvc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFvc { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFev1Fvc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFev1Fvc { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedPefMin", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedPefMin { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedPefSec", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedPefSec { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFef2575", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFef2575 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFev6", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFev6 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFev6Fvc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFev6Fvc { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFef75", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFef75 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFef2575Fvc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFef2575Fvc { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedSvc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedSvc { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFev05", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFev05 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFev05Fvc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFev05Fvc { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFev075", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFev075 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFev075Fvc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFev075Fvc { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFev1Pef", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFev1Pef { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFev3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFev3 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFev3Fvc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFev3Fvc { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFef0212", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFef0212 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFef7585", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFef7585 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFef25", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFef25 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFef50", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFef50 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFivc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFivc { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFivcFvc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFivcFvc { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedPifMin", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedPifMin { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedPifSec", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedPifSec { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFif25", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFif25 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFif50", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFif50 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFif75", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFif75 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFifFef50", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFifFef50 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFmft", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFmft { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedIc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedIc { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedMvvind", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedMvvind { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFrc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFrc { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedRv", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedRv { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedTlc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedTlc { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedErv", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedErv { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFev1R", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFev1R { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFet", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFet { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedIrv", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedIrv { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedTv", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedTv { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFiv1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFiv1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedEOTV", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedEOTV { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedEv", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedEv { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedEvFvc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedEvFvc { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFef50Fif50", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFef50Fif50 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFefMax", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFefMax { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFev1Fev6", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFev1Fev6 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFev1Fivc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFev1Fivc { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFev1Ht2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFev1Ht2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFev1Ivc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFev1Ivc { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFev1Q", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFev1Q { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFev1Vc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFev1Vc { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFev3Vc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFev3Vc { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFiv1Fivc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFiv1Fivc { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedFiv1Fvc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFiv1Fvc { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedIvc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedIvc { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedRawind", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedRawind { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedRisetime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedRisetime { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedText", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedText { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedThes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedThes { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedTpef", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedTpef { get; set; }
    
        [Newtonsoft.Json.JsonProperty("predictedIfr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.Obsolete("IFR is obsolete and should not be used, retained for backward compatibility only.")]
        public decimal? PredictedIfr { get; set; }
    
        [Newtonsoft.Json.JsonProperty("siteFev1AbsoluteRepeatability", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? SiteFev1AbsoluteRepeatability { get; set; }
    
        [Newtonsoft.Json.JsonProperty("siteFvcAbsoluteRepeatability", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? SiteFvcAbsoluteRepeatability { get; set; }
    
        [Newtonsoft.Json.JsonProperty("siteFvcPercentageRepeatability", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? SiteFvcPercentageRepeatability { get; set; }
    
        [Newtonsoft.Json.JsonProperty("siteFev1PercentageRepeatability", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? SiteFev1PercentageRepeatability { get; set; }
    
        [Newtonsoft.Json.JsonProperty("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Status { get; set; }
    
        [Newtonsoft.Json.JsonProperty("llnFvc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? LlnFvc { get; set; }
    
        [Newtonsoft.Json.JsonProperty("llnFev1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? LlnFev1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("llnFev1Fvc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? LlnFev1Fvc { get; set; }
    
        [Newtonsoft.Json.JsonProperty("llnPef", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? LlnPef { get; set; }

        [Newtonsoft.Json.JsonProperty("llnFef2575", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? LlnFef2575 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("fev1Drop", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Fev1Drop { get; set; }
    
    }

}
