using System.Net;
using System.Security.Cryptography;
using System.Text.Json.Nodes;

namespace Lanretor.Tests;

/// <summary>
/// The P230 e-Diary through the running program, found by WMI and reached at the P230DeviceUrl
/// setting, where the device stand-in serves a data folder.
/// </summary>
public class P230Tests
{
    private const string FirstSession = "11111111-1111-1111-1111-111111111111";
    private const string SecondSession = "22222222-2222-2222-2222-222222222222";

    private sealed class Rig : IDisposable
    {
        public string Data { get; } = Directory.CreateTempSubdirectory("p230-").FullName;

        public StandIn Device { get; }

        public ServerProcess Server { get; }

        public string Id { get; }

        public Rig()
        {
            File.WriteAllText(Path.Combine(Data, "device.json"), """{"deviceInformation":{"serialNumber":"HM12345","deviceType":"P230","application":{"version":"2.4.1","value":"build 77"}}}""");
            File.WriteAllText(Path.Combine(Data, "session.json"), $$"""{"eDiarySessions":[{"id":"{{FirstSession}}","technician":"first"},{"id":"{{SecondSession}}","technician":"second"}]}""");
            var url = $"http://127.0.0.1:{ServerProcess.FreePort()}";
            Device = new StandIn("dotnet", ServerProcess.BuildOutput(Path.Combine("stubs", "P230Device"), "P230Device.dll"), "--data", Data, "--urls", url);
            Device.ReadLine(line => line.Contains("Now listening on"));

            Server = new ServerProcess("Development", s =>
            {
                s.SetSetting("P230DeviceUrl", url);
                // The PNPDeviceID ends in the same HM12345 serial that device.json reports.
                s.SetWmiInstances("Win32_PnPEntity", [new JsonObject { ["PNPDeviceID"] = @"USB\VID_2102&PID_000F\HM12345", ["Name"] = "P230 e-Diary" }]);
                // A workstation whose culture writes decimal commas.
                s.Environment["LANG"] = "de_DE.UTF-8";
            });
            // Waits until the program lists a device of this type and keeps its id for every later
            // request path.
            Id = Server.WaitForDevice("DT_P230_EDIARY");
        }

        /// <summary>
        /// Gives the raw response, for tests that check status codes or plain-text bodies.
        /// </summary>
        public async Task<HttpResponseMessage> Command(string command, string body = null) => await Server.Post($"api/v1/devices/{Id}/{command}", body);

        /// <summary>
        /// Gives the parsed JSON result of a command, for tests that check what the device
        /// returned.
        /// </summary>
        public async Task<JsonNode> Read(string command, string body = null) => await Server.Command(Id, command, body);

        public void Dispose()
        {
            Server.Dispose();
            Device.Dispose();
            Directory.Delete(Data, true);
        }
    }

    [Fact]
    public async Task EDiaryIsListedAndItsRecordsAreRead()
    {
        using var rig = new Rig();
        var listed = (await rig.Server.GetJson("api/v1/devices")).AsArray().Single(d => d!["id"]!.GetValue<string>() == rig.Id)!;
        // The firmware text joins the application version and its value from device.json as "2.4.1
        // (build 77)".
        Assert.Equal(("HM12345", "2.4.1 (build 77)"), (listed["serial"]!.GetValue<string>(), listed["firmware"]!.GetValue<string>()));

        var all = (await rig.Read("GetSession"))!["eDiarySessions"]!.AsArray();
        Assert.Equal(new[] { "first", "second" }, all.Select(s => s!["technician"]!.GetValue<string>()));
        // lastRecordID asks only for sessions after the given one, so from the first session only
        // the second remains.
        var after = (await rig.Read("GetSession", $$"""{"lastRecordID":"{{FirstSession}}"}"""))!["eDiarySessions"]!.AsArray();
        Assert.Equal("second", Assert.Single(after)!["technician"]!.GetValue<string>());

        // After the last record the device has no data, which reads as an empty result.
        Assert.Null(await rig.Read("GetSession", $$"""{"lastRecordID":"{{SecondSession}}"}"""));
    }

    [Fact]
    public async Task ManageCommandsChangeWhatTheDeviceHolds()
    {
        using var rig = new Rig();
        // 13:40 at +01:00 is 12:40 UTC, the instant set is compared with below.
        await rig.Read("SetTime", """{"dateTime":"2024-09-07T13:40:00+01:00"}""");
        await rig.Read("LaunchAccuracyRoutine", """{"expiratoryFactor":1.02,"inspiratoryFactor":0.98}""");
        await rig.Read("SetAuthenticationKey", "\"a+b/c=\"");
        await rig.Read("ClearMemory");

        var audit = (await rig.Read("GetAudit"))!["auditEvents"]!.AsArray().ToDictionary(e => e!["code"]!.GetValue<string>());
        var set = new DateTimeOffset(2024, 9, 7, 12, 40, 0, TimeSpan.Zero);
        Assert.Equal(set, DateTimeOffset.Parse(audit["TIME_SET"]!["custom"]!.GetValue<string>()));
        // The clear is logged at the device's new clock, so its time falls within a minute after
        // the time just set.
        Assert.InRange(audit["MEMORY_CLEARED"]!["occurred"]!.GetValue<DateTimeOffset>(), set, set.AddMinutes(1));
        // The factors keep decimal points although the program runs under de_DE, whose culture
        // would write 1,02 and 0,98.
        Assert.Equal("Exp=1.02;Insp=0.98", audit["ACCURACY_ROUTINE_LAUNCHED"]!["custom"]!.GetValue<string>());
        Assert.Equal("a+b/c=", audit["WP_KEY_SET"]!["custom"]!.GetValue<string>());
        // ClearMemory removed the sessions, so GetSession reads as an empty result.
        Assert.Null(await rig.Read("GetSession"));
    }

    [Fact]
    public async Task ConfigurationAndApplicationPackageReachTheDevice()
    {
        using var rig = new Rig();
        var configuration = """{"resource":[{"type":"Device Config","subType":"eDiary","version":"3","content":"Q09ORklH","softwareFileName":"ediary-3.ini","softwareFileChecksum":"ABC"},{"type":"Software Config","text":"hello"}]}""";
        Assert.Empty((await rig.Read("ConfigurationUpdate", configuration))!["error"]!.AsArray());
        // Both sides go through ToJsonString so whitespace and layout do not affect the
        // comparison.
        Assert.Equal(JsonNode.Parse(configuration)!.ToJsonString(), (await rig.Read("GetConfiguration"))!.ToJsonString());

        var package = RandomNumberGenerator.GetBytes(5000);
        var address = $"http://127.0.0.1:{ServerProcess.FreePort()}/";
        using var listener = new HttpListener();
        listener.Prefixes.Add(address);
        listener.Start();
        // Serves the package bytes once, to the first request, and then closes that response.
        var served = Task.Run(async () =>
        {
            var context = await listener.GetContextAsync();
            await context.Response.OutputStream.WriteAsync(package);
            context.Response.Close();
        });
        // The device is told to fetch the package from the local listener; its answer is plain
        // text, so Command is used rather than Read.
        var answer = await (await rig.Command("ApplicationUpdate", $$"""{"package":"{{address}}app.zip"}""")).Content.ReadAsStringAsync();
        await served;
        // Convert.ToHexString writes capitals, so the device must answer the MD5 in upper-case
        // hex.
        Assert.Equal(Convert.ToHexString(MD5.HashData(package)), answer);
        Assert.Equal(package, File.ReadAllBytes(Path.Combine(rig.Data, "updatePackage.bin")));
    }

    [Fact]
    public async Task CommandsFailAsTheCodeHandlesItWhenTheDeviceStopsAnswering()
    {
        using var rig = new Rig();
        // An empty key is refused with 400 while the device is still running.
        Assert.Equal(HttpStatusCode.BadRequest, (await rig.Command("SetAuthenticationKey", "\"\"")).StatusCode);

        rig.Device.Dispose();
        Assert.Equal(HttpStatusCode.ServiceUnavailable, (await rig.Command("DeviceIdentification")).StatusCode);
        Assert.Equal(HttpStatusCode.BadGateway, (await rig.Command("GetSession")).StatusCode);
        // Reads that only log the failure answer empty.
        Assert.Equal(HttpStatusCode.NoContent, (await rig.Command("GetSubject")).StatusCode);
    }
}
