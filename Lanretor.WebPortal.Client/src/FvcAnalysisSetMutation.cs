using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Lanretor.WebPortal.Client
{
    #pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class FvcAnalysisSetMutation 
    {
        [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.Guid Id { get; set; }
    
        [JsonProperty("sessionId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.Guid SessionId { get; set; }
    
        [JsonProperty("type", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Type { get; set; }
    
        [JsonProperty("status", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Status { get; set; }
    
        [JsonProperty("bestFev1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFev1 { get; set; }
    
        [JsonProperty("bestFvc", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFvc { get; set; }
    
        [JsonProperty("bestPefMin", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestPefMin { get; set; }
    
        [JsonProperty("bestFef2575", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFef2575 { get; set; }
    
        [JsonProperty("bestFev1Fvc", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFev1Fvc { get; set; }
    
        [JsonProperty("bestFef25", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFef25 { get; set; }
    
        [JsonProperty("bestFef50", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFef50 { get; set; }
    
        [JsonProperty("bestFef75", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFef75 { get; set; }
    
        [JsonProperty("bestFev6", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFev6 { get; set; }
    
        [JsonProperty("fev1Grade", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Fev1Grade { get; set; }
    
        [JsonProperty("fvcGrade", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FvcGrade { get; set; }
    
        [JsonProperty("bestFev1Q", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFev1Q { get; set; }
    
        [JsonProperty("fev1Bdr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Fev1Bdr { get; set; }
    
        [JsonProperty("fvcBdr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? FvcBdr { get; set; }
    
        [JsonProperty("fev1ReversibilityAbsoluteChange", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Fev1ReversibilityAbsoluteChange { get; set; }
    
        [JsonProperty("fev1ReversibilityPercentageChange", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Fev1ReversibilityPercentageChange { get; set; }
    
        [JsonProperty("percentBaselineFev1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? PercentBaselineFev1 { get; set; }
    
        [JsonProperty("percentBaselineDropFev1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? PercentBaselineDropFev1 { get; set; }
    
        [JsonProperty("user", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string User { get; set; }
    
        [JsonProperty("bestEOTV", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestEOTV { get; set; }
    
        [JsonProperty("bestErv", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestErv { get; set; }
    
        [JsonProperty("bestEv", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestEv { get; set; }
    
        [JsonProperty("bestEvFvc", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestEvFvc { get; set; }
    
        [JsonProperty("bestFef0212", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFef0212 { get; set; }
    
        [JsonProperty("bestFef2575Fvc", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFef2575Fvc { get; set; }
    
        [JsonProperty("bestFef50Fif50", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFef50Fif50 { get; set; }
    
        [JsonProperty("bestFef7585", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFef7585 { get; set; }
    
        [JsonProperty("bestFefMax", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFefMax { get; set; }
    
        [JsonProperty("bestFet", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFet { get; set; }
    
        [JsonProperty("bestFev05", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFev05 { get; set; }
    
        [JsonProperty("bestFev05Fvc", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFev05Fvc { get; set; }
    
        [JsonProperty("bestFev075", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFev075 { get; set; }
    
        [JsonProperty("bestFev075Fvc", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFev075Fvc { get; set; }
    
        [JsonProperty("bestFev1Fev6", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFev1Fev6 { get; set; }
    
        [JsonProperty("bestFev1Fivc", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFev1Fivc { get; set; }
    
        [JsonProperty("bestFev1Ht2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFev1Ht2 { get; set; }
    
        [JsonProperty("bestFev1Ivc", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFev1Ivc { get; set; }
    
        [JsonProperty("bestFev1Pef", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFev1Pef { get; set; }
    
        [JsonProperty("bestFev1R", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFev1R { get; set; }
    
        [JsonProperty("bestFev1Vc", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFev1Vc { get; set; }
    
        [JsonProperty("bestFev3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFev3 { get; set; }
    
        [JsonProperty("bestFev3Fvc", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFev3Fvc { get; set; }
    
        [JsonProperty("bestFev3Vc", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFev3Vc { get; set; }
    
        [JsonProperty("bestFif25", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFif25 { get; set; }
    
        [JsonProperty("bestFif50", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFif50 { get; set; }
    
        [JsonProperty("bestFif50Fef50", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFif50Fef50 { get; set; }
    
        [JsonProperty("bestFif75", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFif75 { get; set; }
    
        [JsonProperty("bestFiv1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFiv1 { get; set; }
    
        [JsonProperty("bestFiv1Fivc", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFiv1Fivc { get; set; }
    
        [JsonProperty("bestFiv1Fvc", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFiv1Fvc { get; set; }
    
        [JsonProperty("bestFivc", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFivc { get; set; }
    
        [JsonProperty("bestFivcFvc", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFivcFvc { get; set; }
    
        [JsonProperty("bestFmft", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFmft { get; set; }
    
        [JsonProperty("bestFrc", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFrc { get; set; }
    
        [JsonProperty("bestIc", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestIc { get; set; }
    
        [JsonProperty("bestIrv", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestIrv { get; set; }
    
        [JsonProperty("bestIvc", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestIvc { get; set; }
    
        [JsonProperty("bestMvvind", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestMvvind { get; set; }
    
        [JsonProperty("bestPefSec", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestPefSec { get; set; }
    
        [JsonProperty("bestPifMin", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestPifMin { get; set; }
    
        [JsonProperty("bestPifSec", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestPifSec { get; set; }
    
        [JsonProperty("bestRawind", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestRawind { get; set; }
    
        [JsonProperty("bestRisetime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestRisetime { get; set; }
    
        [JsonProperty("bestRv", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestRv { get; set; }
    
        [JsonProperty("bestText", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestText { get; set; }
    
        [JsonProperty("bestThes", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestThes { get; set; }
    
        [JsonProperty("bestTlc", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestTlc { get; set; }
    
        [JsonProperty("bestTpef", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestTpef { get; set; }
    
        [JsonProperty("bestTv", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestTv { get; set; }
    
        [JsonProperty("bestFev6Fvc", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFev6Fvc { get; set; }
    
        [JsonProperty("bestIfr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [Obsolete("IFR is obsolete and should not be used, retained for backward compatibility only.")]
        public decimal? BestIfr { get; set; }
    
        [JsonProperty("bestFev3Fev6", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BestFev3Fev6 { get; set; }
    
        [JsonProperty("fixedComments", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<AnalysisSetFixedComment> FixedComments { get; set; }
    
    
        public FvcAnalysisSetMutation()
        {
        }
    
    }
}

#pragma warning restore  // Enable all warnings
