namespace Lanretor.WebPortal.Client
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class LungVolumeTest : Lanretor.WebPortal.Client.LungVolumeTestMutation
    {
        [global::Newtonsoft.Json.JsonProperty("id", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid Id { get; set; }

        [global::Newtonsoft.Json.JsonProperty("sessionId", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid SessionId { get; set; }

        [global::Newtonsoft.Json.JsonProperty("session", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public LungVolumeSession? Session { get; set; }

        [global::Newtonsoft.Json.JsonProperty("created", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Created { get; set; }

        [global::Newtonsoft.Json.JsonProperty("modified", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Modified { get; set; }
    
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class LungVolumeTestMutation 
    {
        [global::Newtonsoft.Json.JsonProperty("testNumber", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int TestNumber { get; set; }

        [global::Newtonsoft.Json.JsonProperty("pantingFrequency", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PantingFrequency { get; set; }

        [global::Newtonsoft.Json.JsonProperty("occurred", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Occurred { get; set; }

        /// <summary>Liters</summary>
        [global::Newtonsoft.Json.JsonProperty("frc", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Frc { get; set; }

        /// <summary>Liters</summary>
        [global::Newtonsoft.Json.JsonProperty("tlc", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Tlc { get; set; }

        /// <summary>Liters</summary>
        [global::Newtonsoft.Json.JsonProperty("rv", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Rv { get; set; }

        /// <summary>Liters</summary>
        [global::Newtonsoft.Json.JsonProperty("ic", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Ic { get; set; }

        /// <summary>Liters</summary>
        [global::Newtonsoft.Json.JsonProperty("vc", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Vc { get; set; }

        /// <summary>Litres</summary>
        [global::Newtonsoft.Json.JsonProperty("erv", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Erv { get; set; }

        /// <summary>Percentage</summary>
        [global::Newtonsoft.Json.JsonProperty("rvTlc", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? RvTlc { get; set; }

        /// <summary>Percentage</summary>
        [global::Newtonsoft.Json.JsonProperty("cev", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Cev { get; set; }

        /// <summary>Percentage</summary>
        [global::Newtonsoft.Json.JsonProperty("lci", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Lci { get; set; }
    
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class LungVolumeSessionMutation : Lanretor.WebPortal.Client.BaseSession 
    {
        [global::Newtonsoft.Json.JsonProperty("visitId", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid VisitId { get; set; }

        [global::Newtonsoft.Json.JsonProperty("preSessionId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? PreSessionId { get; set; }

        [global::Newtonsoft.Json.JsonProperty("populationGroupId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? PopulationGroupId { get; set; }

        [global::Newtonsoft.Json.JsonProperty("name", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Name { get; set; }

        [global::Newtonsoft.Json.JsonProperty("temperature", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Temperature { get; set; }

        [global::Newtonsoft.Json.JsonProperty("technician", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Technician { get; set; }

        [global::Newtonsoft.Json.JsonProperty("gender", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Gender { get; set; }

        [global::Newtonsoft.Json.JsonProperty("race", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Race { get; set; }

        [global::Newtonsoft.Json.JsonProperty("dateOfBirth", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? DateOfBirth { get; set; }

        [global::Newtonsoft.Json.JsonProperty("age", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Age { get; set; }

        [global::Newtonsoft.Json.JsonProperty("height", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Height { get; set; }

        [global::Newtonsoft.Json.JsonProperty("weight", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Weight { get; set; }

        [global::Newtonsoft.Json.JsonProperty("ulna", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Ulna { get; set; }

        [global::Newtonsoft.Json.JsonProperty("bmi", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Bmi { get; set; }

        [global::Newtonsoft.Json.JsonProperty("smokerType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? SmokerType { get; set; }

        [global::Newtonsoft.Json.JsonProperty("postureType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? PostureType { get; set; }

        [global::Newtonsoft.Json.JsonProperty("medicationType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? MedicationType { get; set; }

        [global::Newtonsoft.Json.JsonProperty("occurred", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Occurred { get; set; }

        /// <summary>Liters</summary>
        [global::Newtonsoft.Json.JsonProperty("predictedFrc", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedFrc { get; set; }

        /// <summary>Liters</summary>
        [global::Newtonsoft.Json.JsonProperty("predictedTlc", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedTlc { get; set; }

        /// <summary>Liters</summary>
        [global::Newtonsoft.Json.JsonProperty("predictedRv", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedRv { get; set; }

        /// <summary>Liters</summary>
        [global::Newtonsoft.Json.JsonProperty("predictedIc", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedIc { get; set; }

        /// <summary>Liters</summary>
        [global::Newtonsoft.Json.JsonProperty("predictedVc", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedVc { get; set; }

        /// <summary>Litres</summary>
        [global::Newtonsoft.Json.JsonProperty("predictedErv", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedErv { get; set; }

        /// <summary>Percentage</summary>
        [global::Newtonsoft.Json.JsonProperty("predictedRvTlc", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedRvTlc { get; set; }

        /// <summary>Percentage</summary>
        [global::Newtonsoft.Json.JsonProperty("predictedCev", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedCev { get; set; }

        /// <summary>Percentage</summary>
        [global::Newtonsoft.Json.JsonProperty("predictedLci", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PredictedLci { get; set; }

        [global::Newtonsoft.Json.JsonProperty("overreadChallengeStatus", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? OverreadChallengeStatus { get; set; }

        [global::Newtonsoft.Json.JsonProperty("challengeIsClosed", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool ChallengeIsClosed { get; set; }

        [global::Newtonsoft.Json.JsonProperty("humidity", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Humidity { get; set; }

        [global::Newtonsoft.Json.JsonProperty("atmosphericPressure", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? AtmosphericPressure { get; set; }

        [global::Newtonsoft.Json.JsonProperty("isRealtimeTesting", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsRealtimeTesting { get; set; }

        [global::Newtonsoft.Json.JsonProperty("referenceVC", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ReferenceVC { get; set; }
    
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class LungVolumeSessionCreation : Lanretor.WebPortal.Client.LungVolumeSessionMutation 
    {
        [global::Newtonsoft.Json.JsonProperty("id", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid Id { get; set; }

        [global::Newtonsoft.Json.JsonProperty("tests", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<LungVolumeTestCreation>? Tests { get; set; }

        [global::Newtonsoft.Json.JsonProperty("notes", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<SessionNoteCreation>? Notes { get; set; }
    
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class LungVolumeTestCreation : Lanretor.WebPortal.Client.LungVolumeTestMutation 
    {
        [global::Newtonsoft.Json.JsonProperty("id", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid Id { get; set; }

        [global::Newtonsoft.Json.JsonProperty("sessionId", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid SessionId { get; set; }
    
    }
}

namespace Lanretor.WebPortal.Client
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class SingleResultOfLungVolumeSession : Lanretor.WebPortal.Client.SingleResult 
    {
        [global::Newtonsoft.Json.JsonProperty("queryable", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<LungVolumeSession>? Queryable { get; set; }
    
    }
}

namespace Lanretor.WebPortal.Client
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class QueryOfLungVolumeTest 
    {
        [global::Newtonsoft.Json.JsonProperty("value", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<LungVolumeTest>? Value { get; set; }

        [global::Newtonsoft.Json.JsonProperty("@odata.count", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Count { get; set; }
    
    }
}

namespace Lanretor.WebPortal.Client
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class SingleResultOfLungVolumeTest : Lanretor.WebPortal.Client.SingleResult 
    {
        [global::Newtonsoft.Json.JsonProperty("queryable", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<LungVolumeTest>? Queryable { get; set; }
    
    }
}

namespace Lanretor.WebPortal.Client
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class QueryOfMappedServerDirectory 
    {
        [global::Newtonsoft.Json.JsonProperty("value", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MappedServerDirectory>? Value { get; set; }

        [global::Newtonsoft.Json.JsonProperty("@odata.count", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Count { get; set; }
    
    }
}

namespace Lanretor.WebPortal.Client
{
    /// <summary>Domain server directory mapped to a set of domain user roles</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class MappedServerDirectory 
    {
        [global::Newtonsoft.Json.JsonProperty("id", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid Id { get; set; }

        [global::Newtonsoft.Json.JsonProperty("serverDirectory", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ServerDirectory { get; set; }

        [global::Newtonsoft.Json.JsonProperty("name", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Name { get; set; }

        [global::Newtonsoft.Json.JsonProperty("userRoles", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<System.Guid>? UserRoles { get; set; }
    
    }
}

namespace Lanretor.WebPortal.Client
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class SingleResultOfMappedServerDirectory : Lanretor.WebPortal.Client.SingleResult 
    {
        [global::Newtonsoft.Json.JsonProperty("queryable", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MappedServerDirectory>? Queryable { get; set; }
    
    }
}

namespace Lanretor.WebPortal.Client
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class QueryOfMedicationRecord 
    {
        [global::Newtonsoft.Json.JsonProperty("value", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MedicationRecord>? Value { get; set; }

        [global::Newtonsoft.Json.JsonProperty("@odata.count", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Count { get; set; }
    
    }
}

namespace Lanretor.WebPortal.Client
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class MedicationRecord : Lanretor.WebPortal.Client.MedicationRecordMutation 
    {
        [global::Newtonsoft.Json.JsonProperty("id", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid Id { get; set; }

        [global::Newtonsoft.Json.JsonProperty("testId", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid TestId { get; set; }
    
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class MedicationRecordMutation 
    {
        [global::Newtonsoft.Json.JsonProperty("dateTime", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset DateTime { get; set; }

        [global::Newtonsoft.Json.JsonProperty("medication", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Medication { get; set; }

        [global::Newtonsoft.Json.JsonProperty("dose", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal Dose { get; set; }

        [global::Newtonsoft.Json.JsonProperty("unitType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? UnitType { get; set; }
    
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class MedicationRecordCreation : Lanretor.WebPortal.Client.MedicationRecord 
    {
    }
}

namespace Lanretor.WebPortal.Client
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class SingleResultOfMedicationRecord : Lanretor.WebPortal.Client.SingleResult 
    {
        [global::Newtonsoft.Json.JsonProperty("queryable", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MedicationRecord>? Queryable { get; set; }
    
    }
}

namespace Lanretor.WebPortal.Client
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class QueryOfMepAnalysisSet 
    {
        [global::Newtonsoft.Json.JsonProperty("value", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MepAnalysisSet>? Value { get; set; }

        [global::Newtonsoft.Json.JsonProperty("@odata.count", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Count { get; set; }
    
    }
}

namespace Lanretor.WebPortal.Client
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class MepAnalysisSet : Lanretor.WebPortal.Client.MepAnalysisSetMutation 
    {
        [global::Newtonsoft.Json.JsonProperty("id", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid Id { get; set; }

        [global::Newtonsoft.Json.JsonProperty("sessionId", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid SessionId { get; set; }

        [global::Newtonsoft.Json.JsonProperty("type", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Type { get; set; }

        [global::Newtonsoft.Json.JsonProperty("created", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Created { get; set; }

        [global::Newtonsoft.Json.JsonProperty("modified", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Modified { get; set; }

        [global::Newtonsoft.Json.JsonProperty("session", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public Session? Session { get; set; }

        [global::Newtonsoft.Json.JsonProperty("analyst", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Analyst { get; set; }

        [global::Newtonsoft.Json.JsonProperty("analystId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? AnalystId { get; set; }

        [global::Newtonsoft.Json.JsonProperty("canEdit", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool CanEdit { get; set; }

        [global::Newtonsoft.Json.JsonProperty("tests", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MepAnalysisSetTest>? Tests { get; set; }
    
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class MepAnalysisSetTest : Lanretor.WebPortal.Client.MepAnalysisSetTestMutation 
    {
        [global::Newtonsoft.Json.JsonProperty("id", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid Id { get; set; }

        [global::Newtonsoft.Json.JsonProperty("testId", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid TestId { get; set; }

        [global::Newtonsoft.Json.JsonProperty("test", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public MepTest? Test { get; set; }

        [global::Newtonsoft.Json.JsonProperty("analysisSetId", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid AnalysisSetId { get; set; }
    
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class MepTest : Lanretor.WebPortal.Client.MepTestMutation 
    {
        [global::Newtonsoft.Json.JsonProperty("id", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid Id { get; set; }

        [global::Newtonsoft.Json.JsonProperty("sessionId", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid SessionId { get; set; }

        [global::Newtonsoft.Json.JsonProperty("created", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Created { get; set; }

        [global::Newtonsoft.Json.JsonProperty("modified", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Modified { get; set; }
    
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class MepTestMutation : Lanretor.WebPortal.Client.PressureTestMutation 
    {
        [global::Newtonsoft.Json.JsonProperty("mep", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Mep { get; set; }

        [global::Newtonsoft.Json.JsonProperty("pep", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Pep { get; set; }
    
    }
}
