/*
 * Shapes the JSON exchanged with the spirometer device. Wrappers and collections group
 * client-library creation types under named keys, and the device-information and encrypted-file
 * types map their properties to camel-case JSON names. Properties marked with
 * NullValueHandling.Ignore are left out of the output when null, and are skipped on read when the
 * incoming value is null. Types without attributes use their C# property names as keys.
 */
using Newtonsoft.Json;
using Lanretor.WebPortal.Client;

namespace Lanretor.DeviceLink.Server.Devices.P230In2itive.Models;

public class AccuracyRoutineMutation
{
    public decimal? ExpiratoryFactor { get; set; }
    public decimal? InspiratoryFactor { get; set; }
}

public class ApplicationUpdatePackage() 
{
    /// <summary>
    /// Defaults to an empty string, so a newly built package is not null before it is assigned.
    /// </summary>
    public string Package { get; set; } = string.Empty;
}

public class CalibrationWrapper
{
    /// <summary>
    /// Starts as an empty list, so a payload without this key deserializes to an empty list instead
    /// of null.
    /// </summary>
    public List<CalibrationCreation> EDiaryCalibration { get; set; } = [];
}

public class DeviceInformation
{
    [JsonProperty(PropertyName = "serialNumber", NullValueHandling = NullValueHandling.Ignore)]
    public string? SerialNumber { get; set; }

    [JsonProperty(PropertyName = "deviceType", NullValueHandling = NullValueHandling.Ignore)]
    public string? DeviceType { get; set; }

    [JsonProperty(PropertyName = "imeiNumber", NullValueHandling = NullValueHandling.Ignore)]
    public string? ImeiNumber { get; set; }

    /// <summary>
    /// Application, Configuration and Language share one version/value shape, and each is left out
    /// of the output when null.
    /// </summary>
    [JsonProperty(PropertyName = "application", NullValueHandling = NullValueHandling.Ignore)]
    public VcdDeviceVersionModel? Application { get; set; }

    [JsonProperty(PropertyName = "configuration", NullValueHandling = NullValueHandling.Ignore)]
    public VcdDeviceVersionModel? Configuration { get; set; }

    [JsonProperty(PropertyName = "language", NullValueHandling = NullValueHandling.Ignore)]
    public VcdDeviceVersionModel? Language { get; set; }
}

public class VcdDeviceVersionModel
{
    public string? Version { get; set; }
    public string? Value { get; set; }
}

public class DeviceInformationWrapper
{
    [JsonProperty(PropertyName = "deviceInformation", NullValueHandling = NullValueHandling.Ignore)]
    public DeviceInformation? DeviceInformation { get; set; }
}

public class SubjectWrapper
{
    [JsonProperty(PropertyName = "subject", NullValueHandling = NullValueHandling.Ignore)]
    public SubjectCreation? Subject { get; set; }
}

public class DiaryAlertsCollection
{
    public List<AlertCreation> Alerts { get; set; } = [];
}

public class DiaryComplianceCollection
{
    public List<DiaryComplianceCreation> Compliances { get; set; } = [];
}

public class DiarySessionCollection
{
    public List<DiarySessionCreation> EDiarySessions { get; set; } = [];
}

public class EncryptedJsonFile
{
    [JsonProperty(PropertyName = "content", NullValueHandling = NullValueHandling.Ignore)]
    public string? Content { get; set; }

    [JsonProperty(PropertyName = "id", NullValueHandling = NullValueHandling.Ignore)]
    public string? Id { get; set; }

    [JsonProperty(PropertyName = "mac", NullValueHandling = NullValueHandling.Ignore)]
    public string? Mac { get; set; }

    /// <summary>
    /// Version is a non-nullable int, so it is always written. On read, a JSON null is skipped and
    /// the value stays 0.
    /// </summary>
    [JsonProperty(PropertyName = "version", NullValueHandling = NullValueHandling.Ignore)]
    public int Version { get; set; }
}

public class FvcSessionCollection
{
    public List<FvcSessionCreation> FvcSessions { get; set; } = [];
}

public class P230In2itiveError
{
    public string? Code { get; set; }
    public string? Message { get; set; }
}

public class P230In2itiveErrorWrapper
{
    /// <summary>
    /// Null when the parsed body has no error member.
    /// </summary>
    public P230In2itiveError? Error { get; set; }
}

public class SpirometryAnalysisSetCollection
{
    public List<FvcAnalysisSetCreation> FvcAnalysisSet { get; set; } = [];
}

public class SpirometryAnalysisSetTestCollection
{
    public List<FvcAnalysisSetTest> FvcAnalysisSetTest { get; set; } = [];
}
