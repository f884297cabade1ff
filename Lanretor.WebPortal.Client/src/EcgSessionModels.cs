namespace Lanretor.WebPortal.Client
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class SingleResultOfEcgAnalysisSetTest : SingleResult
    {
        [Newtonsoft.Json.JsonPropertyAttribute("queryable", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public System.Collections.Generic.ICollection<EcgAnalysisSetTest> Queryable { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class QueryOfEcgAnalysisSetType
    {
        [Newtonsoft.Json.JsonPropertyAttribute("value", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public System.Collections.Generic.ICollection<EcgAnalysisSetType> Value { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("@odata.count", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public int Count { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class EcgAnalysisSetType
    {
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string Id { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string Name { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class SingleResultOfEcgAnalysisSetType : SingleResult
    {
        [Newtonsoft.Json.JsonPropertyAttribute("queryable", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public System.Collections.Generic.ICollection<EcgAnalysisSetType> Queryable { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class QueryOfEcgSession
    {
        [Newtonsoft.Json.JsonPropertyAttribute("value", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public System.Collections.Generic.ICollection<EcgSession> Value { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("@odata.count", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public int Count { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class EcgSessionCreation : BaseSession
    {
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid Id { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("visitId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid VisitId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("preSessionId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public System.Guid? PreSessionId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("populationGroupId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public System.Guid? PopulationGroupId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string Name { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("temperature", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? Temperature { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("technician", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string Technician { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("gender", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string Gender { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("race", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string Race { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("dateOfBirth", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public System.DateTimeOffset? DateOfBirth { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("age", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? Age { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("height", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? Height { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("weight", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? Weight { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("bmi", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? Bmi { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ulna", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? Ulna { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("smokerType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string SmokerType { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("postureType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string PostureType { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("medicationType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string MedicationType { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("occurred", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Occurred { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("tests", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public System.Collections.Generic.ICollection<EcgTestCreation> Tests { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("notes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public System.Collections.Generic.ICollection<SessionNote> Notes { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("hrAvg", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public int? HrAvg { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("qtcFriAvg", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public int? QtcFriAvg { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("qtcFraAvg", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public int? QtcFraAvg { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("qtcBazAvg", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public int? QtcBazAvg { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("qtcHodAvg", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public int? QtcHodAvg { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("rrAvg", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public int? RrAvg { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("prAvg", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public int? PrAvg { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("pqAvg", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public int? PqAvg { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("qrsAvg", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public int? QrsAvg { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("qtAvg", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public int? QtAvg { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("pAvg", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public int? PAvg { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("stAvg", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public int? StAvg { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class EcgTestCreation
    {
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid Id { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("sessionId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid SessionId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("index", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Index { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("duration", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Duration { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("hr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public int? Hr { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("p", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public int? P { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("qrs", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public int? Qrs { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("pr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public int? Pr { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("pq", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public int? Pq { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("st", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public int? St { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("qt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public int? Qt { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("rr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public int? Rr { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("qtcFri", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? QtcFri { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("qtcFra", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? QtcFra { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("qtcBaz", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? QtcBaz { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("qtcHod", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? QtcHod { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("sampleRate", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int SampleRate { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("scale", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal Scale { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("leadI", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string LeadI { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("leadII", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string LeadII { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("leadIII", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string LeadIII { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("leadAvr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string LeadAvr { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("leadAvl", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string LeadAvl { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("leadAvf", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string LeadAvf { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("leadV1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string LeadV1 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("leadV2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string LeadV2 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("leadV3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string LeadV3 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("leadV4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string LeadV4 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("leadV5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string LeadV5 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("leadV6", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string LeadV6 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("representativeLeadI", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string RepresentativeLeadI { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("representativeLeadII", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string RepresentativeLeadII { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("representativeLeadIII", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string RepresentativeLeadIII { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("representativeLeadAvr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string RepresentativeLeadAvr { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("representativeLeadAvl", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string RepresentativeLeadAvl { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("representativeLeadAvf", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string RepresentativeLeadAvf { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("representativeLeadV1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string RepresentativeLeadV1 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("representativeLeadV2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string RepresentativeLeadV2 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("representativeLeadV3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string RepresentativeLeadV3 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("representativeLeadV4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string RepresentativeLeadV4 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("representativeLeadV5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string RepresentativeLeadV5 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("representativeLeadV6", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string RepresentativeLeadV6 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("pAxis", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? PAxis { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("qrsAxis", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? QrsAxis { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("tAxis", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? TAxis { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("analysisStatement", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string AnalysisStatement { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("diagnosticStatement", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string DiagnosticStatement { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("summaryStatement", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string SummaryStatement { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("occurred", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Occurred { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("currentFilters", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string CurrentFilters { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class DeltaOfEcgSession : Delta
    {
        [Newtonsoft.Json.JsonPropertyAttribute("Kind", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DeltaItemKind Kind { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("StructuredType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string StructuredType { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ExpectedClrType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string ExpectedClrType { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("UpdatableProperties", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public System.Collections.Generic.ICollection<string> UpdatableProperties { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("IsComplexType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsComplexType { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public abstract class Delta : DynamicObject
    {
        [Newtonsoft.Json.JsonPropertyAttribute("Kind", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DeltaItemKind Kind { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class DynamicObject
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class SingleResultOfEcgSession : SingleResult
    {
        [Newtonsoft.Json.JsonPropertyAttribute("queryable", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public System.Collections.Generic.ICollection<EcgSession> Queryable { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class QueryOfEcgTest
    {
        [Newtonsoft.Json.JsonPropertyAttribute("value", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public System.Collections.Generic.ICollection<EcgTest> Value { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("@odata.count", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public int Count { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class DeltaOfEcgTest : Delta
    {
        [Newtonsoft.Json.JsonPropertyAttribute("Kind", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DeltaItemKind Kind { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("StructuredType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string StructuredType { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ExpectedClrType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string ExpectedClrType { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("UpdatableProperties", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public System.Collections.Generic.ICollection<string> UpdatableProperties { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("IsComplexType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsComplexType { get; set; }

    }

}
