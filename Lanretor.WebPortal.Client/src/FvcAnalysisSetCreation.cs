#nullable enable

namespace Lanretor.WebPortal.Client {
    using System = global::System;

    /// <summary>
    /// DTO class for creating FVC analysis sets
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class FvcAnalysisSetCreation
    {
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid Id { get; set; }

        [Newtonsoft.Json.JsonProperty("sessionId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid SessionId { get; set; }

        [Newtonsoft.Json.JsonProperty("type", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Type { get; set; }

        [Newtonsoft.Json.JsonProperty("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Status { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFev1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFev1 { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFvc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFvc { get; set; }

        [Newtonsoft.Json.JsonProperty("bestPefMin", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestPefMin { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFef2575", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFef2575 { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFev1Fvc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFev1Fvc { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFev6", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFev6 { get; set; }

        [Newtonsoft.Json.JsonProperty("fev1Grade", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Fev1Grade { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFef25", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFef25 { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFef50", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFef50 { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFef75", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFef75 { get; set; }

        [Newtonsoft.Json.JsonProperty("fvcGrade", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FvcGrade { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFev1Q", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFev1Q { get; set; }

        [Newtonsoft.Json.JsonProperty("fev1Bdr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Fev1Bdr { get; set; }

        [Newtonsoft.Json.JsonProperty("fvcBdr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? FvcBdr { get; set; }

        [Newtonsoft.Json.JsonProperty("fev1ReversibilityAbsoluteChange", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Fev1ReversibilityAbsoluteChange { get; set; }

        [Newtonsoft.Json.JsonProperty("fev1ReversibilityPercentageChange", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Fev1ReversibilityPercentageChange { get; set; }

        [Newtonsoft.Json.JsonProperty("fixedComments", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<AnalysisSetFixedComment>? FixedComments { get; set; }

        [Newtonsoft.Json.JsonProperty("percentBaselineFev1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PercentBaselineFev1 { get; set; }

        [Newtonsoft.Json.JsonProperty("percentBaselineDropFev1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PercentBaselineDropFev1 { get; set; }

        [Newtonsoft.Json.JsonProperty("bestEOTV", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestEOTV { get; set; }

        [Newtonsoft.Json.JsonProperty("bestErv", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestErv { get; set; }

        [Newtonsoft.Json.JsonProperty("bestEv", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestEv { get; set; }

        [Newtonsoft.Json.JsonProperty("bestEvFvc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestEvFvc { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFef0212", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFef0212 { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFef2575Fvc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFef2575Fvc { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFef50Fif50", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFef50Fif50 { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFef7585", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFef7585 { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFefMax", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFefMax { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFet", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFet { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFev05", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFev05 { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFev05Fvc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFev05Fvc { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFev075", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFev075 { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFev075Fvc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFev075Fvc { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFev1Fev6", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFev1Fev6 { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFev1Fivc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFev1Fivc { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFev1Ht2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFev1Ht2 { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFev1Ivc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFev1Ivc { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFev1Pef", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFev1Pef { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFev1R", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFev1R { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFev1Vc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFev1Vc { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFev3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFev3 { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFev3Fvc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFev3Fvc { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFev3Vc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFev3Vc { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFif25", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFif25 { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFif50", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFif50 { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFif50Fef50", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFif50Fef50 { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFif75", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFif75 { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFiv1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFiv1 { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFiv1Fivc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFiv1Fivc { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFiv1Fvc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFiv1Fvc { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFivc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFivc { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFivcFvc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFivcFvc { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFmft", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFmft { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFrc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFrc { get; set; }

        [Newtonsoft.Json.JsonProperty("bestIc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestIc { get; set; }

        [Newtonsoft.Json.JsonProperty("bestIrv", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestIrv { get; set; }

        [Newtonsoft.Json.JsonProperty("bestIvc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestIvc { get; set; }

        [Newtonsoft.Json.JsonProperty("bestMvvind", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestMvvind { get; set; }

        [Newtonsoft.Json.JsonProperty("bestPefSec", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestPefSec { get; set; }

        [Newtonsoft.Json.JsonProperty("bestPifMin", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestPifMin { get; set; }

        [Newtonsoft.Json.JsonProperty("bestPifSec", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestPifSec { get; set; }

        [Newtonsoft.Json.JsonProperty("bestRawind", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestRawind { get; set; }

        [Newtonsoft.Json.JsonProperty("bestRisetime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestRisetime { get; set; }

        [Newtonsoft.Json.JsonProperty("bestRv", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestRv { get; set; }

        [Newtonsoft.Json.JsonProperty("bestText", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestText { get; set; }

        [Newtonsoft.Json.JsonProperty("bestThes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestThes { get; set; }

        [Newtonsoft.Json.JsonProperty("bestTlc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestTlc { get; set; }

        [Newtonsoft.Json.JsonProperty("bestTpef", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestTpef { get; set; }

        [Newtonsoft.Json.JsonProperty("bestTv", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestTv { get; set; }

        [Newtonsoft.Json.JsonProperty("bestFev6Fvc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFev6Fvc { get; set; }

        [Newtonsoft.Json.JsonProperty("bestIfr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestIfr { get; set; }
    }
}
