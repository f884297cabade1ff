/*
 * Exercises the meter support end to end through a running server and its HTTP API. Each test
 * builds a Rig, which starts the meter StandIn from a temporary JSON state, links the terminal it
 * reports into the server's home folder as COM3, registers a matching WMI serial-port entry, and
 * waits for the server to list the device. Tests then read and change the meter through device
 * commands, and cause faults by sending text lines to the StandIn.
 */
using System.Net;
using System.Text.Json.Nodes;

namespace Lanretor.Tests;

/// <summary>
/// The StatStrip Xpress 2 meter through the running program, found by WMI on port COM3, a link in
/// the program's working folder to the meter stand-in's pseudo-terminal.
/// </summary>
public class StatStripTests
{
    private sealed class Rig : IDisposable
    {
        public StandIn Meter { get; }

        public ServerProcess Server { get; }

        public string Id { get; }

        public Rig()
        {
            var state = Path.GetTempFileName();
            // The seeded results are out of time order and include HI and LO readings, which
            // GetResults is expected to return sorted by time, with HI as 999 and LO as -999.
            File.WriteAllText(state, """
                {"boardId": "MB000123", "type": 1, "settings": 20, "monitorId": "123456789012", "softwareVersion": "SW01.02.3", "results": [
                  {"test": "GLU", "value": "5.6", "unit": "mmol/L", "flags": 0, "time": "2024-09-07T13:40"},
                  {"test": "GLU", "value": "HI", "unit": "mmol/L", "flags": 3, "time": "2024-09-06T08:15"},
                  {"test": "KET", "value": "LO", "unit": "mmol/L", "flags": 0, "time": "2024-09-08T20:05"}]}
                """);
            Meter = new StandIn("dotnet", ServerProcess.BuildOutput(Path.Combine("stubs", "StatStripMeter"), "StatStripMeter.dll"), state);
            // The first line the StandIn writes is taken as its pseudo-terminal path, whatever it
            // says; the state file is deleted only after that line arrives, so it still exists
            // while the StandIn starts.
            var terminal = Meter.ReadLine(_ => true);
            File.Delete(state);

            Server = new ServerProcess("Development", s =>
            {
                File.CreateSymbolicLink(Path.Combine(s.Home, "COM3"), terminal);
                // The entry's Name ends in (COM3), the same name as the link above; the first test
                // expects the listing to report the connection as "Serial (COM3)".
                s.SetWmiInstances("Win32_PnPEntity", [new JsonObject
                {
                    ["PNPDeviceID"] = @"FTDIBUS\VID_0403+PID_6001+A12345\0000",
                    ["Name"] = "USB Serial Port (COM3)",
                    ["ClassGuid"] = "{4d36e978-e325-11ce-bfc1-08002be10318}",
                }]);
            });
            Id = Server.WaitForDevice("DT_STATSTRIP_XPRESS_2");
        }

        public async Task<HttpResponseMessage> Command(string command, string body = null) => await Server.Post($"api/v1/devices/{Id}/{command}", body);

        public async Task<JsonNode> Read(string command, string body = null) => await Server.Command(Id, command, body);

        public void Dispose()
        {
            Server.Dispose();
            Meter.Dispose();
        }
    }

    [Fact]
    public async Task MeterIsListedWithItsSettingsAndItsResultsAreRead()
    {
        using var rig = new Rig();
        var listed = (await rig.Server.GetJson("api/v1/devices")).AsArray().Single(d => d!["id"]!.GetValue<string>() == rig.Id)!;
        Assert.Equal(("MB000123", "SW01.02.3", "123456789012", "Serial (COM3)"),
            (listed["hardware"]!.GetValue<string>(), listed["firmware"]!.GetValue<string>(), listed["serial"]!.GetValue<string>(), listed["connection"]!.GetValue<string>()));

        var results = (await rig.Read("GetResults"))!.AsArray();
        // Expected order is by test time: 6 September (HI, returned as 999 with flags 3), 7
        // September (5.6), 8 September (LO, returned as -999). Taking DateTime drops the offset,
        // so only the wall-clock time is compared.
        Assert.Equal(
            [("GLU", "999", "mmol/L", 3, new DateTime(2024, 9, 6, 8, 15, 0)), ("GLU", "5.6", "mmol/L", 0, new DateTime(2024, 9, 7, 13, 40, 0)), ("KET", "-999", "mmol/L", 0, new DateTime(2024, 9, 8, 20, 5, 0))],
            results.Select(r => (r!["testName"]!.GetValue<string>(), r["resultValue"]!.GetValue<string>(), r["unit"]!.GetValue<string>(), r["flags"]!.GetValue<int>(), r["testTime"]!.GetValue<DateTimeOffset>().DateTime)));
    }

    [Fact]
    public async Task ClockSettingsAndResultsChangeOnTheMeter()
    {
        using var rig = new Rig();
        Assert.True((await rig.Read("ConfigureDateTime", """{"dateTime":"2024-09-07T13:40:00"}"""))!["isSuccess"]!.GetValue<bool>());
        Assert.InRange((await rig.Read("GetDateTime"))!["dateTime"]!.GetValue<DateTimeOffset>().DateTime, new DateTime(2024, 9, 7, 13, 40, 0), new DateTime(2024, 9, 7, 13, 41, 0));

        // The state seeds settings as 20; the whole object read here is sent back with two fields
        // changed, and the combined settings value is then expected to read 5.
        var settings = (await rig.Read("GetSettings"))!;
        Assert.Equal(20, settings["settings"]!.GetValue<int>());
        settings["settingsBeep"] = true;
        settings["settingGluUnit"] = 0;
        Assert.True((await rig.Read("ConfigureSettings", settings.ToJsonString()))!["isSuccess"]!.GetValue<bool>());
        settings = (await rig.Read("GetSettings"))!;
        Assert.Equal((5, true, 0), (settings["settings"]!.GetValue<int>(), settings["settingsBeep"]!.GetValue<bool>(), settings["settingGluUnit"]!.GetValue<int>()));

        Assert.True((await rig.Read("ClearResults"))!["isSuccess"]!.GetValue<bool>());
        Assert.Empty((await rig.Read("GetResults"))!.AsArray());
    }

    [Fact]
    public async Task GarbledRepliesAreRetriedAndThenRefused()
    {
        using var rig = new Rig();
        // The StandIn spoils the next replies, the number giving how many. Two spoiled replies
        // still end in a date and three end in null, so the server makes exactly three tries per
        // request.
        rig.Meter.Send("garble D 2");
        Assert.NotNull((await rig.Read("GetDateTime"))!["dateTime"]);

        rig.Meter.Send("garble D 3");
        Assert.Null(await rig.Read("GetDateTime"));
    }

    [Fact]
    public async Task MeterThatStopsAnsweringGoesOfflineAndLeavesTheList()
    {
        using var rig = new Rig();
        // After "off" the meter stops answering: a command on it is answered 409 Conflict, and the
        // server then drops it from the list, polled for up to 30 seconds.
        rig.Meter.Send("off");

        Assert.Equal(HttpStatusCode.Conflict, (await rig.Command("GetResults")).StatusCode);
        ServerProcess.Eventually(() => rig.Server.GetJson("api/v1/devices").Result.AsArray().Count == 0, TimeSpan.FromSeconds(30), "the meter stayed listed");
    }
}
