/*
 * Each test starts and disposes its own ServerProcess, so a changed environment, Settings.json or
 * WMI file dies with that test's temporary home. The tests send HTTP requests to the program, edit
 * its files from outside, and then check its answers or the files it leaves. Where the program
 * takes up a change after some delay, the check polls through ServerProcess.Eventually instead of
 * asserting once.
 */
using System.Net;
using System.Text.Json.Nodes;

namespace Lanretor.Tests;

/// <summary>
/// Jobs that need a program of their own: another environment, or a settings file or WMI
/// repository the others must not see.
/// </summary>
public class ServerSettingsTests
{
    [Fact]
    public async Task ProductionRefusesSimulatorsAndHidesSwaggerUi()
    {
        // The constructor only returns once api/v1/about answers, so the requests below need no
        // waiting of their own.
        using var server = new ServerProcess("Production");

        // Production refuses simulator creation with 403 and hides the Swagger UI page, but the
        // OpenAPI JSON is still served.
        Assert.Equal(HttpStatusCode.Forbidden, (await server.Post("api/v1/simulators/DT_STATSTRIP_XPRESS_2/create")).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await server.Client.GetAsync("swagger/index.html")).StatusCode);
        Assert.Equal(HttpStatusCode.OK, (await server.Client.GetAsync("swagger/v1/swagger.json")).StatusCode);
        Assert.Equal("true", (await server.Client.GetAsync("api/v1/about")).Headers.GetValues("Access-Control-Allow-Private-Network").Single());
    }

    [Fact]
    public async Task SettingsAreSavedToTheUserFileAndRestored()
    {
        // ServerProcess writes only ServiceUrl, Environment and LogLevel to the file, so the
        // values checked first are the program's defaults.
        using var server = new ServerProcess("Production");

        var settings = (await server.GetJson("api/v1/settings")).AsObject();
        Assert.Equal("https://dashboard.example/", settings["dashboardUrl"]!.GetValue<string>());
        Assert.True(settings["updatesEnabled"]!.GetValue<bool>());

        settings["dashboardUrl"] = "https://dashboard.test/";
        settings["updatesEnabled"] = false;
        (await server.Post("api/v1/settings/save", settings.ToJsonString())).EnsureSuccessStatusCode();

        // The file uses PascalCase names where the API uses camelCase, so the same setting is read
        // here as "DashboardUrl".
        var saved = JsonNode.Parse(File.ReadAllText(server.SettingsPath))!;
        Assert.Equal("https://dashboard.test/", saved["DashboardUrl"]!.GetValue<string>());
        // The save can return before the program reads the file again, so the new value is polled
        // for up to 10 seconds.
        ServerProcess.Eventually(() => server.GetJson("api/v1/settings").Result["dashboardUrl"]!.GetValue<string>() == "https://dashboard.test/",
            TimeSpan.FromSeconds(10), "the program did not read the saved settings");
        // This is checked only after dashboardUrl changed, so it reads the reloaded settings
        // rather than the old ones.
        Assert.False((await server.GetJson("api/v1/settings"))["updatesEnabled"]!.GetValue<bool>());

        (await server.Post("api/v1/settings/restore")).EnsureSuccessStatusCode();

        // Restore removes the user file, so the defaults apply again.
        Assert.False(File.Exists(server.SettingsPath));
        ServerProcess.Eventually(() => server.GetJson("api/v1/settings").Result["dashboardUrl"]!.GetValue<string>() == "https://dashboard.example/",
            TimeSpan.FromSeconds(10), "the program kept the restored settings");
    }

    [Fact]
    public async Task BrokenSettingsFileLeavesTheDefaults()
    {
        // The prepare callback runs after ServerProcess wrote Settings.json and overwrites it with
        // truncated JSON. waitUntilServing is false because the program will not listen on Url.
        using var server = new ServerProcess("Development", s => File.WriteAllText(s.SettingsPath, "{ \"ServiceUrl\": "), waitUntilServing: false);
        using var client = new HttpClient { BaseAddress = new Uri("http://localhost:53211") };

        ServerProcess.Eventually(() => client.GetAsync("api/v1/about").Result.IsSuccessStatusCode, TimeSpan.FromSeconds(30), "the program did not start on its default address");
        var about = System.Text.Json.Nodes.JsonNode.Parse(await client.GetStringAsync("api/v1/about"))!;
        // The file asked for Development, so Production shows that none of the broken file was
        // applied.
        Assert.Equal("Production", about["environment"]!.GetValue<string>());
    }

    [Fact]
    public async Task PollingOutlivesUnreadableDeviceDiscovery()
    {
        var wmi = Path.Combine("wmi", "Win32_PnPEntity.json");
        // The repository is written in prepare, so it exists before the program's first poll.
        using var server = new ServerProcess("Development", s =>
        {
            var repository = Path.Combine(s.Home, ".local", "share", "wmi");
            Directory.CreateDirectory(repository);
            // A serial port entity that has no name.
            File.WriteAllText(Path.Combine(repository, "Win32_PnPEntity.json"),
                """[{"PNPDeviceID":"FTDIBUS\\VID_0403+PID_6001+A1\\0000","ClassGuid":"{4d36e978-e325-11ce-bfc1-08002be10318}"}, {"PNPDeviceID":"ROOT\\OTHER\\0000","Name":"Other"}]""");
        });

        (await server.Post("api/v1/simulators/DT_STATSTRIP_XPRESS_2/create")).EnsureSuccessStatusCode();
        // A count of 1 means neither WMI entry was turned into a device of its own.
        ServerProcess.Eventually(() => server.GetJson("api/v1/devices").Result.AsArray().Count == 1, TimeSpan.FromSeconds(10), "the simulator did not connect");

        // A repository caught half written fails one poll; the next poll goes on.
        var path = Path.Combine(server.Home, ".local", "share", wmi);
        File.WriteAllText(path, "[{");
        // The unparseable file stays in place for 2.5 seconds so that a poll reads it.
        Thread.Sleep(2500);
        File.WriteAllText(path, "[]");
        (await server.Post("api/v1/simulators/DT_P230_EDIARY/create")).EnsureSuccessStatusCode();
        // A second device appears only if polling kept running after the failed read.
        ServerProcess.Eventually(() => server.GetJson("api/v1/devices").Result.AsArray().Count == 2, TimeSpan.FromSeconds(10), "polling stopped");
    }
}
