// Stand-in for the P230 e-Diary, a networked device these machines lack. A small HTTP server that
// answers what the program's P230DeviceHttpClient sends, from a data folder that a try or a test
// fills: one <resource>.json per GET resource (device, subject, audit, accuracy, session, alerts,
// compliance, homeSpirometry, hsSessionAnalysis, hsTestAnalysis, diaryConfig), holding the plain
// JSON of that resource. It answers each in the encrypted envelope the program opens, and keeps
// in that folder what the manage, configuration and package requests change. Start it with
//   dotnet run --project stubs/P230Device -- --data <folder> --urls http://127.0.0.1:8080
using System.Globalization;
using System.Security.Cryptography;
using System.Text.Json.Nodes;
using Lanretor.DeviceLink.Server.Cryptography;
using Lanretor.Vcd.Enums;
using Lanretor.Vcd.Extensions;
using Lanretor.Vcd.Helpers;
using Lanretor.Vcd.Models;

var builder = WebApplication.CreateBuilder(args);
var device = new Device(builder.Configuration["data"] ?? throw new ArgumentException("--data <folder> is required"));
var app = builder.Build();

app.MapGet("/{resource}", (string resource, string? lastRecordID) => device.Read(resource, lastRecordID));
app.MapPut("/manage", (HttpRequest request) => device.Manage(request.Query));
app.MapPost("/configuration", async (HttpRequest request) => device.Configure(await new StreamReader(request.Body).ReadToEndAsync()));
app.MapPost("/updatePackage", async (HttpRequest request) =>
{
    using var package = new MemoryStream();
    await request.Body.CopyToAsync(package);
    return device.Update(package.ToArray());
});
app.Run();

/// <summary>
/// The audit codes the stand-in records for what changes it; the device's own codes are not in
/// the repository.
/// </summary>
static class AuditCode
{
    public const string TimeSet = "TIME_SET";
    public const string Restarted = "RESTARTED";
    public const string MemoryCleared = "MEMORY_CLEARED";
    public const string AccuracyRoutineLaunched = "ACCURACY_ROUTINE_LAUNCHED";
    public const string KeySet = "WP_KEY_SET";
    public const string ConfigurationUpdated = "CONFIGURATION_UPDATED";
    public const string PackageReceived = "PACKAGE_RECEIVED";
}

sealed class Device(string folder)
{
    // The device-data key literal of the program's P230DeviceHttpClient.
    private const string DataKey = "DEVICE_DATA_KEY_PLACEHOLDER";

    private static readonly string[] Resources = ["device", "subject", "audit", "accuracy", "session", "alerts", "compliance", "homeSpirometry", "hsSessionAnalysis", "hsTestAnalysis", "diaryConfig"];

    // What clearMemory empties: the recorded data. Identity, subject, configuration and the audit
    // trail stay.
    private static readonly string[] Memory = ["accuracy", "session", "alerts", "compliance", "homeSpirometry", "hsSessionAnalysis", "hsTestAnalysis"];

    private readonly Lock gate = new();

    private TimeSpan clockOffset;

    private DateTimeOffset Clock => DateTimeOffset.UtcNow + clockOffset;

    private string PathOf(string resource) => Path.Combine(folder, resource + ".json");

    private static JsonArray Records(JsonObject resource) => resource.Select(p => p.Value).OfType<JsonArray>().FirstOrDefault();

    public IResult Read(string resource, string lastRecordID)
    {
        lock (gate)
        {
            if (!Resources.Contains(resource))
            {
                return Results.NotFound();
            }
            if (!File.Exists(PathOf(resource)))
            {
                return Results.NoContent();
            }

            var content = JsonNode.Parse(File.ReadAllText(PathOf(resource)))!.AsObject();
            var records = Records(content);
            if (records != null && lastRecordID != null)
            {
                // Only the records after the one named; a record the device does not hold names
                // no place, so all are given.
                var last = records.Select((r, i) => (r, i)).FirstOrDefault(x => string.Equals(x.r?["id"]?.ToString(), lastRecordID, StringComparison.OrdinalIgnoreCase), (null, -1)).Item2;
                var after = records.Skip(last + 1).Select(r => r?.DeepClone()).ToArray();
                records.Clear();
                foreach (var record in after)
                {
                    records.Add(record);
                }
            }
            if (records is { Count: 0 })
            {
                return Results.BadRequest(new { error = new { code = "NO_DATA", message = "no data" } });
            }

            var json = content.ToJsonString();
            return Results.Json(new { id = Guid.NewGuid().ToString(), version = 1, content = CipherHelper.Encrypt(json, DataKey), mac = CipherHelper.GenerateMac(json) });
        }
    }

    public IResult Manage(IQueryCollection query)
    {
        lock (gate)
        {
            if (query.TryGetValue("setTimeUTC", out var time))
            {
                if (!DateTimeOffset.TryParse(time, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out var utc))
                {
                    return Results.BadRequest();
                }
                clockOffset = utc - DateTimeOffset.UtcNow;
                Audit(AuditCode.TimeSet, "Clock set", utc.ToUniversalTime().ToString("o", CultureInfo.InvariantCulture));
            }
            else if (query.ContainsKey("restart"))
            {
                Audit(AuditCode.Restarted, "Device restarted");
            }
            else if (query.ContainsKey("clearMemory"))
            {
                foreach (var resource in Memory)
                {
                    File.Delete(PathOf(resource));
                }
                Audit(AuditCode.MemoryCleared, "Memory cleared");
            }
            else if (query.ContainsKey("launchAccuracyRoutine"))
            {
                string factors = null;
                if (query.ContainsKey("Exp") || query.ContainsKey("Insp"))
                {
                    if (!decimal.TryParse(query["Exp"], NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out var expiratory)
                        || !decimal.TryParse(query["Insp"], NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out var inspiratory))
                    {
                        return Results.BadRequest();
                    }
                    factors = FormattableString.Invariant($"Exp={expiratory};Insp={inspiratory}");
                }
                Audit(AuditCode.AccuracyRoutineLaunched, "Accuracy routine launched", factors);
            }
            else if (query.TryGetValue("setWpKey", out var key) && !string.IsNullOrEmpty(key))
            {
                Audit(AuditCode.KeySet, "Web portal key set", key);
            }
            else
            {
                return Results.BadRequest();
            }
            return Results.Ok();
        }
    }

    public IResult Configure(string xml)
    {
        VcdModel vcd;
        try
        {
            var envelope = ParseHelper.Parse<VcdEncryptedModel>(xml, ContentType.Xml);
            var plain = CipherHelper.Decrypt(envelope.Content, DataKey, envelope.Mac);
            if (plain == null)
            {
                return Results.BadRequest();
            }
            vcd = ParseHelper.Parse<VcdModel>(plain, ContentType.Xml);
        }
        catch (Exception exception) when (exception is InvalidOperationException or FormatException or CryptographicException or ArgumentNullException)
        {
            return Results.BadRequest();
        }

        var resources = new JsonArray((vcd.Resources ?? []).Select(r => (JsonNode)new JsonObject
        {
            ["type"] = r.ConfigurationType,
            ["subType"] = r.SubType,
            ["version"] = r.Version,
            ["content"] = r.Content,
            ["text"] = r.Text,
            ["softwareFileName"] = r.SoftwareFileName,
            ["softwareFileChecksum"] = r.SoftwareFileChecksum,
        }).ToArray());
        lock (gate)
        {
            File.WriteAllText(PathOf("diaryConfig"), new JsonObject { ["resource"] = resources }.ToJsonString());
            Audit(AuditCode.ConfigurationUpdated, "Configuration updated", vcd.IdRaw);
        }

        // The receipt names the document taken.
        return Results.Text(new VcdModel { IdRaw = vcd.IdRaw, VersionRaw = vcd.VersionRaw }.ToXml(), "application/xml");
    }

    public IResult Update(byte[] package)
    {
        var checksum = Convert.ToHexString(MD5.HashData(package));
        lock (gate)
        {
            File.WriteAllBytes(Path.Combine(folder, "updatePackage.bin"), package);
            Audit(AuditCode.PackageReceived, "Update package received", checksum);
        }
        return Results.Text(checksum);
    }

    private void Audit(string code, string summary, string custom = null)
    {
        var path = PathOf("audit");
        var audit = File.Exists(path) ? JsonNode.Parse(File.ReadAllText(path))!.AsObject() : new JsonObject { ["AuditEvents"] = new JsonArray() };
        Records(audit).Add(new JsonObject
        {
            ["id"] = Guid.NewGuid().ToString(),
            ["code"] = code,
            ["occurred"] = Clock.ToString("o", CultureInfo.InvariantCulture),
            ["summary"] = summary,
            ["custom"] = custom,
        });
        File.WriteAllText(path, audit.ToJsonString());
    }
}
