/*
 * The tests share one Development server through a class fixture and check the HTTP API: the about
 * and reference data, the simulated devices' commands, the refusals, the logs, the CalECG
 * application over HTTP and a WebSocket, and the OpenAPI document. The server outlives each test,
 * so devices a test creates and log entries it causes stay for the others. Tests therefore find
 * their own simulator by the ids that are new, and pick log entries with Last.
 */
using System.Net;
using System.Text.Json.Nodes;

namespace Lanretor.Tests;

/// <summary>
/// xUnit builds one DevelopmentServer for all tests in this class and disposes it after the last
/// one. No test can assume an empty device list or a given order of tests.
/// </summary>
public class ServerTests(DevelopmentServer fixture) : IClassFixture<DevelopmentServer>
{
    private ServerProcess Server => fixture.Server;

    /// <summary>
    /// The method records the device ids that exist, asks for a new simulator, and then polls for
    /// up to 10 seconds for an id of that type that was not there before. For example, if StatStrip
    /// "a" was listed before and "a" and "b" are listed after, it returns "b".
    /// </summary>
    private async Task<string> CreateSimulator(string deviceType)
    {
        var known = (await Server.GetJson("api/v1/devices")).AsArray().Select(d => d!["id"]!.GetValue<string>()).ToHashSet();
        var created = await Server.Post($"api/v1/simulators/{deviceType}/create");
        Assert.Equal(HttpStatusCode.OK, created.StatusCode);

        string id = null;
        ServerProcess.Eventually(() =>
        {
            id = Server.GetJson("api/v1/devices").Result.AsArray()
                .Where(d => d!["type"]!.GetValue<string>() == deviceType)
                .Select(d => d!["id"]!.GetValue<string>())
                .FirstOrDefault(d => !known.Contains(d));
            return id != null;
        }, TimeSpan.FromSeconds(10), $"no {deviceType} simulator was listed");
        return id;
    }

    /// <summary>
    /// Unlike ServerProcess.Command, this accepts only 200, not any 2xx status. An empty body gives
    /// null.
    /// </summary>
    private async Task<JsonNode> Command(string device, string command, string body = null)
    {
        var response = await Server.Post($"api/v1/devices/{device}/{command}", body);
        var text = await response.Content.ReadAsStringAsync();
        Assert.True(response.StatusCode == HttpStatusCode.OK, $"{command}: {response.StatusCode} {text}");
        return text.Length == 0 ? null : JsonNode.Parse(text);
    }

    [Fact]
    public async Task AboutDescribesTheServiceAndTheMachine()
    {
        var about = await Server.GetJson("api/v1/about");

        Assert.Equal("DeviceLink", about["serviceName"]!.GetValue<string>());
        Assert.Equal("Lanretor", about["vendor"]!.GetValue<string>());
        Assert.Equal("1.0.0", about["version"]!.GetValue<string>());
        Assert.Equal("Development", about["environment"]!.GetValue<string>());
        // connection must match the ServiceUrl that ServerProcess wrote into Settings.json.
        Assert.Equal(Server.Url, about["connection"]!.GetValue<string>());
        Assert.Equal(Environment.MachineName, about["machineName"]!.GetValue<string>());
        Assert.False(about["isUpdatePending"]!.GetValue<bool>());
        // installationPath must be the folder that holds the server assembly.
        Assert.True(File.Exists(Path.Combine(about["installationPath"]!.GetValue<string>(), "Lanretor.DeviceLink.Server.dll")));
    }

    [Fact]
    public async Task ReferenceListsDeviceTypesAndStatuses()
    {
        var types = (await Server.GetJson("api/v1/reference/deviceTypes")).AsArray();
        var statuses = (await Server.GetJson("api/v1/reference/deviceStatuses")).AsArray();

        var statStrip = types.Single(t => t!["id"]!.GetValue<string>() == "DT_STATSTRIP_XPRESS_2")!;
        Assert.Equal("Nova Biomedical", statStrip["vendor"]!.GetValue<string>());
        Assert.Contains(types, t => t!["id"]!.GetValue<string>() == "DT_P230_EDIARY");
        // Assert.Equal on two sequences also checks the order of the statuses.
        Assert.Equal(new[] { "DS_READY", "DS_BUSY", "DS_ERROR", "DS_UPDATING", "DS_OFFLINE", "DS_INITIALIZING" },
            statuses.Select(s => s!["id"]!.GetValue<string>()));
    }

    [Fact]
    public async Task StatStripSimulatorAnswersEachCommand()
    {
        var device = await CreateSimulator("DT_STATSTRIP_XPRESS_2");
        var listed = (await Server.GetJson("api/v1/devices")).AsArray().Single(d => d!["id"]!.GetValue<string>() == device)!;
        // The tuple compares serial, status and connection in one assertion.
        Assert.Equal(("987654321012", "DS_READY", "Simulator"), (listed["serial"]!.GetValue<string>(), listed["status"]!.GetValue<string>(), listed["connection"]!.GetValue<string>()));

        // The body is a bare JSON number, which SetResultsCount reads as the count.
        Assert.True((await Command(device, "SetResultsCount", "14"))!["isSuccess"]!.GetValue<bool>());
        var results = (await Command(device, "getresults"))!.AsArray();
        Assert.Equal(14, results.Count);
        Assert.Equal("999", results[0]!["resultValue"]!.GetValue<string>());
        // The result times must already be in ascending order: the sequence must equal its own
        // sorted copy.
        Assert.True(results.Select(r => r!["testTime"]!.GetValue<DateTimeOffset>()).SequenceEqual(results.Select(r => r!["testTime"]!.GetValue<DateTimeOffset>()).Order()));
        // The simulator's clock must be within one minute of the test machine's clock.
        Assert.True(Math.Abs(((await Command(device, "GetDateTime"))!["dateTime"]!.GetValue<DateTimeOffset>() - DateTimeOffset.Now).TotalMinutes) < 1);
        Assert.True((await Command(device, "ConfigureDateTime", """{"dateTime":"2024-09-07T13:40:00+01:00"}"""))!["isSuccess"]!.GetValue<bool>());
        var settings = (await Command(device, "GetSettings"))!;
        Assert.Equal("987654321012", settings["monitorId"]!.GetValue<string>());
        // The settings are sent back exactly as GetSettings gave them.
        Assert.True((await Command(device, "ConfigureSettings", settings.ToJsonString()))!["isSuccess"]!.GetValue<bool>());
        Assert.True((await Command(device, "ClearResults"))!["isSuccess"]!.GetValue<bool>());
    }

    [Fact]
    public async Task P230SimulatorCommandsComeBackAsTheirResults()
    {
        var device = await CreateSimulator("DT_P230_EDIARY");
        var listed = (await Server.GetJson("api/v1/devices")).AsArray().Single(d => d!["id"]!.GetValue<string>() == device)!;
        // Only Restart and Reset are listed as commands, in that order, although more names are
        // accepted below.
        Assert.Equal(new[] { "Restart", "Reset" }, listed["commands"]!.AsArray().Select(c => c!["name"]!.GetValue<string>()));

        // These return Task<T> without being declared async.
        Assert.Equal(new JsonObject().ToJsonString(), (await Command(device, "DeviceIdentification"))!.ToJsonString());
        Assert.Equal(new JsonObject().ToJsonString(), (await Command(device, "GetSubject"))!.ToJsonString());
        Assert.Equal(Guid.Empty, (await Command(device, "GetSession"))!["id"]!.GetValue<Guid>());
        // With $$, {{ }} marks an interpolation and single braces stay literal JSON.
        var vcd = $$"""{"_id":"{{Guid.NewGuid()}}","_version":"3"}""";
        // Both sides are serialized through JsonNode, so the echo is compared without regard to
        // whitespace.
        Assert.Equal(JsonNode.Parse(vcd)!.ToJsonString(), (await Command(device, "ConfigurationUpdate", vcd))!.ToJsonString());
        // The body is a JSON string holding base64 text. The result must have no _id.
        Assert.Null((await Command(device, "ApplicationUpdate", "\"UEsDBA==\""))!["_id"]);

        foreach (var command in new[] { "Restart", "Reset", "RestartWithWait", "ClearMemory" })
        {
            // These commands answer with an empty body, which Command turns into null.
            Assert.Null(await Command(device, command));
        }
        Assert.Null(await Command(device, "SetAuthenticationKey", "\"key\""));
    }

    [Fact]
    public async Task UnknownTargetsAndBadBodiesAreRefused()
    {
        var device = await CreateSimulator("DT_STATSTRIP_XPRESS_2");

        // DT_NONE and DT_UNKNOWN are both refused with 400.
        Assert.Equal(HttpStatusCode.BadRequest, (await Server.Post("api/v1/simulators/DT_NONE/create")).StatusCode);
        Assert.Equal(HttpStatusCode.BadRequest, (await Server.Post("api/v1/simulators/DT_UNKNOWN/create")).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await Server.Post($"api/v1/devices/{Guid.NewGuid()}/GetResults")).StatusCode);
        // An unknown device id and a member such as Dispose both answer 404, not 400.
        Assert.Equal(HttpStatusCode.NotFound, (await Server.Post($"api/v1/devices/{device}/Dispose")).StatusCode);

        // An empty object fails validation, and the problem's errors are keyed by the property
        // MonitorId.
        var invalid = await Server.Post($"api/v1/devices/{device}/ConfigureSettings", "{}");
        Assert.Equal(HttpStatusCode.BadRequest, invalid.StatusCode);
        var problem = JsonNode.Parse(await invalid.Content.ReadAsStringAsync())!;
        Assert.NotNull(problem["errors"]!["MonitorId"]);

        // SetResultsCount takes a bare number, so an object body cannot be read. The answer is 400
        // as application/problem+json.
        var unreadable = await Server.Post($"api/v1/devices/{device}/SetResultsCount", "{\"count\":2}");
        Assert.Equal(HttpStatusCode.BadRequest, unreadable.StatusCode);
        Assert.Equal("application/problem+json", unreadable.Content.Headers.ContentType!.MediaType);
    }

    [Fact]
    public async Task LogsHoldWhatTheProgramLogged()
    {
        // Creating a simulator makes the device manager log a connection to check for.
        await CreateSimulator("DT_STATSTRIP_XPRESS_2");

        var logs = (await Server.GetJson("api/v1/logs")).AsArray();
        var current = logs.Single(l => l!["isCurrent"]!.GetValue<bool>())!;
        var id = current["id"]!.GetValue<string>();
        // The log lies under TMPDIR, which ServerProcess set to the home's tmp folder.
        Assert.StartsWith(Path.Combine(Server.Home, "tmp", "Lanretor", "DeviceLink"), current["path"]!.GetValue<string>());

        var events = (await Server.GetJson($"api/v1/logs/{id}/events")).AsArray();
        // Last is used because earlier tests on the shared server may have connected other
        // simulators.
        var connected = events.Last(e => e!["code"]!.GetValue<int>() == 1001 && e["category"]!.GetValue<string>().EndsWith(".DeviceManager"))!;
        Assert.Equal("Information", connected["level"]!.GetValue<string>());
        Assert.Contains("StatStripXpress2Simulator", connected["details"]!.GetValue<string>());
        Assert.Equal("Lanretor.DeviceLink.Server.Middleware.Devices.DeviceManager", connected["category"]!.GetValue<string>());
        Assert.True(Math.Abs((connected["raised"]!.GetValue<DateTimeOffset>() - DateTimeOffset.Now).TotalMinutes) < 5);

        // download sends the log as an attachment named after its id. open sends the same text
        // with no Content-Disposition.
        var download = await Server.Client.GetAsync($"api/v1/logs/{id}/download");
        Assert.Equal("attachment", download.Content.Headers.ContentDisposition!.DispositionType);
        Assert.Equal($"{id}.txt", download.Content.Headers.ContentDisposition.FileName);
        var opened = await Server.Client.GetAsync($"api/v1/logs/{id}/open");
        Assert.Null(opened.Content.Headers.ContentDisposition);
        var text = await opened.Content.ReadAsStringAsync();
        // The text is tab-separated, with a header row of column names.
        Assert.StartsWith("Symbol\tLevel\tRaised\tCode\tDetails\tCategory", text);
        Assert.Contains("StatStripXpress2Simulator", text);
        Assert.Equal(HttpStatusCode.NotFound, (await Server.Client.GetAsync("api/v1/logs/none/events")).StatusCode);

        (await Server.Client.GetAsync("api/v1/logs/clear")).EnsureSuccessStatusCode();
        // Clearing is done with a GET. It empties the current log of earlier entries and leaves
        // that log as the only one.
        Assert.DoesNotContain((await Server.GetJson($"api/v1/logs/{id}/events")).AsArray(), e => e!["details"]!.GetValue<string>().Contains("StatStripXpress2Simulator"));
        Assert.Equal(id, Assert.Single((await Server.GetJson("api/v1/logs")).AsArray())!["id"]!.GetValue<string>());
    }

    [Fact]
    public async Task CalEcgApplicationOpensAndExportsAnEcg()
    {
        // Exactly one application is listed on this server.
        var application = Assert.Single((await Server.GetJson("api/v1/applications")).AsArray())!;
        Assert.Equal(("CalECG", "stand-in"), (application["name"]!.GetValue<string>(), application["version"]!.GetValue<string>()));
        var id = application["id"]!.GetValue<string>();

        // Commands without a parameter are sent without a body.
        async Task<HttpResponseMessage> Run(string command, string body = null) => await Server.Post($"api/v1/applications/{id}/{command}", body);

        // The root attribute is a marker that is later searched for in the exported text.
        var ecg = "<AnnotatedECG><id root=\"4711\" /></AnnotatedECG>";
        // The ECG goes as a JSON string of the base64 of its UTF-8 bytes. Opening it answers "1".
        var opened = await Run("OpenEcg", $"\"{Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(ecg))}\"");
        Assert.Equal("1", await opened.Content.ReadAsStringAsync());
        (await Run("Protocol")).EnsureSuccessStatusCode();
        var annotations = JsonNode.Parse(await (await Run("GetAnnotations")).Content.ReadAsStringAsync())!.AsArray();
        // Before any annotation is set, all 44 annotations have no value.
        Assert.Equal(44, annotations.Count);
        Assert.All(annotations, a => Assert.Null(a!["value"]));

        var export = """{"fullFileName":"ignored.xml","format":0}""";
        // The export comes back as base64 text, which is decoded to find the marker.
        var exported = await (await Run("ExportEcgToBase64", export)).Content.ReadAsStringAsync();
        Assert.Contains("root=\"4711\"", System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(exported)));

        (await Run("CloseApplication")).EnsureSuccessStatusCode();
        (await Run("CreateInstance")).EnsureSuccessStatusCode();
        // Once the ECG is closed and a new instance is created, exporting answers 409.
        Assert.Equal(HttpStatusCode.Conflict, (await Run("ExportEcgToBase64", export)).StatusCode);
        // GetCalEcgVersion is not reachable as a command and answers 404.
        Assert.Equal(HttpStatusCode.NotFound, (await Run("GetCalEcgVersion")).StatusCode);
    }

    [Fact]
    public async Task CalEcgDeviceReaderAnswersOverTheWebSocket()
    {
        var id = Assert.Single((await Server.GetJson("api/v1/applications")).AsArray())!["id"]!.GetValue<string>();
        using var socket = new System.Net.WebSockets.ClientWebSocket();
        // Replacing "http" with "ws" turns the server URL into the WebSocket address.
        await socket.ConnectAsync(new Uri($"{Server.Url.Replace("http", "ws")}/api/v1/applications/{id}/socket"), default);

        // Each message goes as a single text frame, and each reply is taken from a single receive
        // of at most 4096 bytes.
        async Task<string> Send(string message)
        {
            await socket.SendAsync(System.Text.Encoding.UTF8.GetBytes(message), System.Net.WebSockets.WebSocketMessageType.Text, true, default);
            var buffer = new byte[4096];
            var received = await socket.ReceiveAsync(buffer, default);
            return System.Text.Encoding.UTF8.GetString(buffer, 0, received.Count);
        }

        // A reader with no device attached.
        Assert.Equal("true", await Send("""{"command":"attachDevice"}"""));
        // The reply is compared as an exact string, so field names and their order must match.
        Assert.Equal("""{"deviceVersion":"","fimrwareVersion":"","status":"Device is not connected"}""", await Send("""{"command":"getVersion","data":{}}"""));
        Assert.Equal("""{"code":-1,"message":"Device is not connected"}""", await Send("""{"command":"exportHl7"}"""));
        Assert.Equal("false", await Send("""{"command":"setAnnotation","data":{"lead":1,"beat":4,"annotation":"N"}}"""));

        await socket.CloseAsync(System.Net.WebSockets.WebSocketCloseStatus.NormalClosure, null, default);
        // A plain GET without the WebSocket upgrade is refused with 400.
        Assert.Equal(HttpStatusCode.BadRequest, (await Server.Client.GetAsync($"api/v1/applications/{id}/socket")).StatusCode);
    }

    [Fact]
    public async Task CalEcgDeviceActivationIsRefused()
    {
        // This test builds the application in the test process with a null logger, without going
        // through the server.
        var application = new Lanretor.DeviceLink.Server.Devices.CalEcg.CalEcgApplication(Microsoft.Extensions.Logging.Abstractions.NullLogger<Lanretor.DeviceLink.Server.Devices.CalEcg.CalEcgApplication>.Instance);

        Assert.False(await application.InitDeviceCalEcg("activation", "update.bin", "2024-09-07"));
    }

    [Fact]
    public async Task OpenApiDocumentAndSwaggerUiAreServed()
    {
        var document = await Server.GetJson("swagger/v1/swagger.json");
        Assert.Equal("Device Link API", document["info"]!["title"]!.GetValue<string>());
        var paths = document["paths"]!.AsObject().Select(p => p.Key).ToArray();
        Assert.Contains("/api/v1/devices/{deviceId}/{command}", paths);
        // Comparing the keys with their own sorted order requires the document to list paths
        // sorted.
        Assert.Equal(paths.Order(), paths);

        // In Development the Swagger UI page is served, unlike in Production.
        var ui = await Server.Client.GetAsync("swagger/index.html");
        Assert.Equal(HttpStatusCode.OK, ui.StatusCode);
    }
}
