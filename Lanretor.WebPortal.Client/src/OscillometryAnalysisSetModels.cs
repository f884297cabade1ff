namespace Lanretor.WebPortal.Client
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class OscillometryAnalysisSetTestMutation 
    {
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid Id { get; set; }
    
        [Newtonsoft.Json.JsonProperty("testId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid TestId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("analysisSetId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid AnalysisSetId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("accepted", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool Accepted { get; set; }
    
        [Newtonsoft.Json.JsonProperty("fixedComments", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<AnalysisSetTestFixedComment> FixedComments { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class OscillometryAnalysisSetMutation 
    {
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid Id { get; set; }
    
        [Newtonsoft.Json.JsonProperty("sessionId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid SessionId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("type", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Type { get; set; }
    
        [Newtonsoft.Json.JsonProperty("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Status { get; set; }
    
        [Newtonsoft.Json.JsonProperty("fixedComments", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<AnalysisSetFixedComment> FixedComments { get; set; }
    
        [Newtonsoft.Json.JsonProperty("bestR5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.Obsolete("BestR5 is obsolete and should not be used, retained for backward compatibility only.")]
        public decimal? BestR5 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("bestR20", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.Obsolete("BestR20 is obsolete and should not be used, retained for backward compatibility only.")]
        public decimal? BestR20 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("bestR5R20", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.Obsolete("BestR5R20 is obsolete and should not be used, retained for backward compatibility only.")]
        public decimal? BestR5R20 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("bestAx", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.Obsolete("BestAx is obsolete and should not be used, retained for backward compatibility only.")]
        public decimal? BestAx { get; set; }
    
        [Newtonsoft.Json.JsonProperty("bestR7", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.Obsolete("BestR7 is obsolete and should not be used, retained for backward compatibility only.")]
        public decimal? BestR7 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("bestR7R20", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.Obsolete("BestR7R20 is obsolete and should not be used, retained for backward compatibility only.")]
        public decimal? BestR7R20 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("bestFres", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.Obsolete("BestFres is obsolete and should not be used, retained for backward compatibility only.")]
        public decimal? BestFres { get; set; }
    
        [Newtonsoft.Json.JsonProperty("bestX5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.Obsolete("BestX5 is obsolete and should not be used, retained for backward compatibility only.")]
        public decimal? BestX5 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("bestVt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.Obsolete("BestVt is obsolete and should not be used, retained for backward compatibility only.")]
        public decimal? BestVt { get; set; }
    
        [Newtonsoft.Json.JsonProperty("averageR5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? AverageR5 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("averageR20", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? AverageR20 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("averageR5R20", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? AverageR5R20 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("averageR7", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? AverageR7 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("averageR7R20", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? AverageR7R20 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("averageX5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? AverageX5 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("averageAx", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? AverageAx { get; set; }
    
        [Newtonsoft.Json.JsonProperty("averageVt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? AverageVt { get; set; }
    
        [Newtonsoft.Json.JsonProperty("averageFres", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? AverageFres { get; set; }
    
        [Newtonsoft.Json.JsonProperty("zR5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ZR5 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("zR20", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ZR20 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("zR5R20", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ZR5R20 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("zAx", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ZAx { get; set; }
    
        [Newtonsoft.Json.JsonProperty("zR7", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ZR7 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("zR7R20", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ZR7R20 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("zX5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ZX5 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("cvAx", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CvAx { get; set; }
    
        [Newtonsoft.Json.JsonProperty("cvVt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CvVt { get; set; }
    
        [Newtonsoft.Json.JsonProperty("cvR5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CvR5 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("percentPredictedR5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PercentPredictedR5 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("percentPredictedR20", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PercentPredictedR20 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("percentPredictedR5R20", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PercentPredictedR5R20 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("percentPredictedAx", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PercentPredictedAx { get; set; }
    
        [Newtonsoft.Json.JsonProperty("percentPredictedR7", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PercentPredictedR7 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("percentPredictedR7R20", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PercentPredictedR7R20 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("percentPredictedX5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PercentPredictedX5 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("percentPredictedFres", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PercentPredictedFres { get; set; }
    
        [Newtonsoft.Json.JsonProperty("averageR19", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? AverageR19 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("averageR5R19", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? AverageR5R19 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("percentPredictedR19", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PercentPredictedR19 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("percentPredictedR5R19", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PercentPredictedR5R19 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("cvR7", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CvR7 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("cvR19", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CvR19 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("cvR20", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CvR20 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("cvFres", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CvFres { get; set; }
    
        [Newtonsoft.Json.JsonProperty("zR19", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ZR19 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("zR5R19", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ZR5R19 { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class OscillometryAnalysisSetCreation 
    {
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid Id { get; set; }
    
        [Newtonsoft.Json.JsonProperty("started", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Started { get; set; }
    
        [Newtonsoft.Json.JsonProperty("sessionId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid SessionId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("type", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Type { get; set; }
    
        [Newtonsoft.Json.JsonProperty("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Status { get; set; }
    
        [Newtonsoft.Json.JsonProperty("fixedComments", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<AnalysisSetFixedComment> FixedComments { get; set; }
    
        [Newtonsoft.Json.JsonProperty("bestR5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestR5 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("bestR20", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestR20 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("bestR5R20", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestR5R20 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("bestAx", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestAx { get; set; }
    
        [Newtonsoft.Json.JsonProperty("bestR7", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestR7 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("bestR7R20", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestR7R20 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("bestFres", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestFres { get; set; }
    
        [Newtonsoft.Json.JsonProperty("bestX5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestX5 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("bestVt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? BestVt { get; set; }
    
        [Newtonsoft.Json.JsonProperty("averageR5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? AverageR5 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("averageR20", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? AverageR20 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("averageR5R20", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? AverageR5R20 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("averageR7", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? AverageR7 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("averageR7R20", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? AverageR7R20 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("averageX5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? AverageX5 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("averageAx", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? AverageAx { get; set; }
    
        [Newtonsoft.Json.JsonProperty("averageVt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? AverageVt { get; set; }
    
        [Newtonsoft.Json.JsonProperty("averageFres", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? AverageFres { get; set; }
    
        [Newtonsoft.Json.JsonProperty("zR5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ZR5 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("zR20", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ZR20 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("zR5R20", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ZR5R20 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("zAx", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ZAx { get; set; }
    
        [Newtonsoft.Json.JsonProperty("zR7", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ZR7 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("zR7R20", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ZR7R20 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("zX5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ZX5 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("cvAx", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CvAx { get; set; }
    
        [Newtonsoft.Json.JsonProperty("cvVt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CvVt { get; set; }
    
        [Newtonsoft.Json.JsonProperty("cvR5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CvR5 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("percentPredictedR5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PercentPredictedR5 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("percentPredictedR20", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PercentPredictedR20 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("percentPredictedR5R20", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PercentPredictedR5R20 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("percentPredictedAx", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PercentPredictedAx { get; set; }
    
        [Newtonsoft.Json.JsonProperty("percentPredictedR7", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PercentPredictedR7 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("percentPredictedR7R20", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PercentPredictedR7R20 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("percentPredictedX5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PercentPredictedX5 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("percentPredictedFres", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PercentPredictedFres { get; set; }
    
        [Newtonsoft.Json.JsonProperty("averageR19", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? AverageR19 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("averageR5R19", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? AverageR5R19 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("percentPredictedR19", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PercentPredictedR19 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("percentPredictedR5R19", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PercentPredictedR5R19 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("cvR7", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CvR7 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("cvR19", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CvR19 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("cvR20", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CvR20 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("cvFres", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CvFres { get; set; }
    
        [Newtonsoft.Json.JsonProperty("zR19", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ZR19 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("zR5R19", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ZR5R19 { get; set; }
    }
}
