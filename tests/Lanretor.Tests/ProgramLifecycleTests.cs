/*
 * Drives the program end to end through `ServerProcess` instances, one per scenario, to check
 * update listing and applying, restart, driver installation, the install, update and uninstall
 * hooks, and the tray icon. Each test sets up its instance before launch through the configuration
 * callback, then checks the HTTP API, the console output lines, and files left under the
 * instance's `Home` folder. `Feed` builds a one-package release folder for the update tests.
 * `Icon` turns an icon resource into the short hash the tray prints.
 */
using System.IO.Compression;
using System.Net;
using System.Security.Cryptography;
using System.Text.Json.Nodes;

namespace Lanretor.Tests;

/// <summary>
/// Updates, driver install, the install hooks and the tray, each through a program of its own.
/// </summary>
public class ProgramLifecycleTests
{
    /// <summary>
    /// A Velopack release feed in a folder, offering the given version of the program.
    /// </summary>
    private static string Feed(ServerProcess server, string version)
    {
        // The feed lives under the instance's own `Home`, so parallel instances never share
        // packages or release files.
        var feed = Directory.CreateDirectory(Path.Combine(server.Home, "feed")).FullName;
        var package = Path.Combine(feed, $"DeviceLink-{version}-full.nupkg");
        using (var zip = ZipFile.Open(package, ZipArchiveMode.Create))
        using (var nuspec = new StreamWriter(zip.CreateEntry("DeviceLink.nuspec").Open()))
        {
            // The package needs only a nuspec naming the id, version and `linux` channel; that
            // channel matches the `releases.linux.json` written below.
            nuspec.Write($"""<?xml version="1.0"?><package><metadata><id>DeviceLink</id><version>{version}</version><channel>linux</channel></metadata></package>""");
        }
        // Hashes and size are computed from the finished zip, after the `using` blocks have
        // flushed and closed it, so they describe the bytes that will be downloaded.
        var bytes = File.ReadAllBytes(package);
        File.WriteAllText(Path.Combine(feed, "releases.linux.json"), new JsonObject
        {
            ["Assets"] = new JsonArray(new JsonObject
            {
                ["PackageId"] = "DeviceLink",
                ["Version"] = version,
                ["Type"] = "Full",
                ["FileName"] = Path.GetFileName(package),
                ["SHA1"] = Convert.ToHexString(SHA1.HashData(bytes)),
                ["SHA256"] = Convert.ToHexString(SHA256.HashData(bytes)),
                ["Size"] = bytes.Length,
            }),
        }.ToJsonString());
        return feed;
    }

    /// <summary>
    /// Yields the first 12 lowercase hex characters of the SHA-256 of the icon file. The tests
    /// compare this against the text after `] icon ` in the output.
    /// </summary>
    private static string Icon(string name) =>
        Convert.ToHexStringLower(SHA256.HashData(File.ReadAllBytes(Path.Combine(ServerProcess.Root, "Lanretor.DeviceLink.Server", "src", "Resources", name + ".ico"))))[..12];

    [Fact]
    public async Task UpdatesOfferedByTheFeedAreListedDownloadedAndApplied()
    {
        using var server = new ServerProcess("Production", s => s.LookInstalled(Feed(s, "2.0.0")));

        // `Single` fails if the feed produced no entries or more than one. The `id` is expected to
        // be the package file name, and `isDelta` false because the asset is `Full`.
        var update = Assert.Single((await server.GetJson("api/v1/updates")).AsArray())!;
        Assert.Equal(("DeviceLink-2.0.0-full.nupkg", "2.0.0", false), (update["id"]!.GetValue<string>(), update["version"]!.GetValue<string>(), update["isDelta"]!.GetValue<bool>()));
        Assert.True((await server.GetJson("api/v1/about"))["isUpdatePending"]!.GetValue<bool>());

        var apply = await server.Post("api/v1/updates/apply");
        // 205 Reset Content marks that an update was started; the no-update cases below get 200
        // instead.
        Assert.Equal(HttpStatusCode.ResetContent, apply.StatusCode);
        Assert.True(File.Exists(Path.Combine(server.Home, "install", "packages", "DeviceLink-2.0.0-full.nupkg")));
        Assert.Contains(server.Output, line => line.EndsWith("] Applying updates"));
        var log = Path.Combine(server.Home, "install", "update.log");
        // The installer writes `update.log` some time after the response arrives, so the test
        // polls for up to 10 seconds before checking that it was started with `apply --package`
        // and the downloaded path.
        ServerProcess.Eventually(() => File.Exists(log) && File.ReadAllText(log).Contains("apply"), TimeSpan.FromSeconds(10), "the installer was not started");
        Assert.StartsWith("apply --package " + Path.Combine(server.Home, "install", "packages", "DeviceLink-2.0.0-full.nupkg"), File.ReadAllText(log));
    }

    [Fact]
    public async Task NothingIsAppliedWhenNoneIsOfferedOrUpdatesAreDisabled()
    {
        // A feed offering 1.0.0 yields an empty list, so that version is not treated as newer than
        // the running one.
        using var current = new ServerProcess("Production", s => s.LookInstalled(Feed(s, "1.0.0")));
        Assert.Empty((await current.GetJson("api/v1/updates")).AsArray());
        Assert.False((await current.GetJson("api/v1/about"))["isUpdatePending"]!.GetValue<bool>());
        Assert.Equal(HttpStatusCode.OK, (await current.Post("api/v1/updates/apply")).StatusCode);

        using var disabled = new ServerProcess("Production", s =>
        {
            s.LookInstalled(Feed(s, "2.0.0"));
            // With updates turned off, an offered 2.0.0 is neither pending nor downloaded, and
            // apply still answers 200.
            s.SetSetting("UpdatesEnabled", false);
        });
        Assert.False((await disabled.GetJson("api/v1/about"))["isUpdatePending"]!.GetValue<bool>());
        Assert.Equal(HttpStatusCode.OK, (await disabled.Post("api/v1/updates/apply")).StatusCode);
        Assert.False(File.Exists(Path.Combine(disabled.Home, "install", "packages", "DeviceLink-2.0.0-full.nupkg")));

        // Without `LookInstalled` the instance lists no updates at all.
        using var notInstalled = new ServerProcess("Production");
        Assert.Empty((await notInstalled.GetJson("api/v1/updates")).AsArray());
    }

    [Fact]
    public async Task RestartStartsTheProgramAgainAndEndsThisOne()
    {
        using var server = new ServerProcess("Production");
        // The id of the log marked `isCurrent` tells one run of the program from the next.
        var firstLog = (await server.GetJson("api/v1/logs")).AsArray().Single(l => l!["isCurrent"]!.GetValue<bool>())!["id"]!.GetValue<string>();

        Assert.Equal(HttpStatusCode.ResetContent, (await server.Post("api/v1/updates/restart")).StatusCode);

        // Exit code 0 shows the old process ended cleanly. The new one is found by polling the
        // same address until a different current log id answers.
        Assert.Equal(0, server.WaitForExit(TimeSpan.FromSeconds(10)));
        string current = null;
        ServerProcess.Eventually(() =>
        {
            // `.Result` blocks here because `Eventually` takes a synchronous predicate.
            current = server.GetJson("api/v1/logs").Result.AsArray().Single(l => l!["isCurrent"]!.GetValue<bool>())!["id"]!.GetValue<string>();
            return current != firstLog;
        }, TimeSpan.FromSeconds(30), "no new instance answered");
    }

    [Fact]
    public async Task DriversBesideTheProgramAreInstalledWithPnputil()
    {
        using var server = new ServerProcess("Production", s =>
        {
            s.UseCopyOfProgram();
            // One inf sits in a subfolder and one directly in `Drivers`, so both nesting levels
            // must be picked up.
            var drivers = Directory.CreateDirectory(Path.Combine(s.ProgramFolder, "Drivers", "ftdi")).FullName;
            File.WriteAllText(Path.Combine(drivers, "ftdibus.inf"), "[Version]\nSignature=\"$Windows NT$\"\n");
            File.WriteAllText(Path.Combine(s.ProgramFolder, "Drivers", "cdc.inf"), "[Version]\nClass=Ports\n");
        });

        Assert.Equal(HttpStatusCode.OK, (await server.Post("api/v1/drivers/install")).StatusCode);
        var installed = File.ReadAllLines(Path.Combine(server.Home, ".pnputil", "installed"));
        // File names are sorted before comparing, so the order of installation does not matter.
        Assert.Equal(new[] { "cdc.inf", "ftdibus.inf" }, installed.Select(Path.GetFileName).Order());
        Assert.Contains(server.Output, line => line.EndsWith("] Completed driver install"));

        File.WriteAllText(Path.Combine(server.ProgramFolder, "Drivers", "broken.inf"), "not a driver");
        // Adding an invalid inf makes the whole install request fail with 500.
        Assert.Equal(HttpStatusCode.InternalServerError, (await server.Post("api/v1/drivers/install")).StatusCode);
    }

    [Fact]
    public void FirstRunInstallsDriversAndNotifies()
    {
        using var server = new ServerProcess("Production", s =>
        {
            s.UseCopyOfProgram();
            Directory.CreateDirectory(Path.Combine(s.ProgramFolder, "Drivers"));
            File.WriteAllText(Path.Combine(s.ProgramFolder, "Drivers", "cdc.inf"), "[Version]\nClass=Ports\n");
            s.LookInstalled(Path.Combine(s.Home, "feed"));
            // The first-run variable alone triggers driver installation at startup, with no API
            // call.
            s.Environment["VELOPACK_FIRSTRUN"] = "1";
        });

        Assert.Contains(server.Output, line => line.EndsWith("] Successfully installed"));
        Assert.EndsWith("cdc.inf", Assert.Single(File.ReadAllLines(Path.Combine(server.Home, ".pnputil", "installed"))));
    }

    [Fact]
    public void UpdateAndUninstallHooksRunAndEnd()
    {
        // `waitUntilServing: false` because a hook run is expected to exit with 0 rather than
        // start serving.
        using var updated = new ServerProcess("Production", waitUntilServing: false, args: ["--veloapp-updated", "2.0.0"]);
        Assert.Equal(0, updated.WaitForExit(TimeSpan.FromSeconds(30)));
        Assert.Contains(updated.Output, line => line.EndsWith("] Successfully updated"));

        using var uninstalled = new ServerProcess("Production", s =>
        {
            // A log folder is created beforehand so its removal by the uninstall hook can be
            // observed.
            Directory.CreateDirectory(Path.Combine(s.Home, "tmp", "Lanretor", "DeviceLink", "Logs"));
        }, waitUntilServing: false, args: ["--veloapp-uninstall", "1.0.0"]);
        Assert.Equal(0, uninstalled.WaitForExit(TimeSpan.FromSeconds(30)));
        Assert.False(Directory.Exists(Path.Combine(uninstalled.Home, "tmp", "Lanretor", "DeviceLink")));
        Assert.False(File.Exists(uninstalled.SettingsPath));
    }

    [Fact]
    public async Task TrayShowsTheStatusOpensTheDashboardAndExits()
    {
        using var server = new ServerProcess("Production");
        // The three icon lines are expected in startup order: default, then warning, then success.
        ServerProcess.Eventually(() => server.Output.Count(l => l.Contains("] icon ")) >= 3, TimeSpan.FromSeconds(10), "the tray did not show its status");
        Assert.Equal(new[] { Icon("DeviceLink"), Icon("DeviceLinkWarning"), Icon("DeviceLinkSuccess") },
            server.Output.Where(l => l.Contains("] icon ")).Select(l => l[(l.IndexOf("] icon ") + 7)..]));

        server.Tray("click Dashboard");
        server.Tray("doubleclick");
        var history = Path.Combine(server.Home, ".browser-history");
        // A menu click and a double-click must each add one line to the browser history, and both
        // lines must be the same dashboard address.
        ServerProcess.Eventually(() => File.Exists(history) && File.ReadAllLines(history).Length == 2, TimeSpan.FromSeconds(10), "the dashboard was not opened");
        Assert.All(File.ReadAllLines(history), url => Assert.Equal("https://dashboard.example/", url));

        server.Tray("click Exit");
        Assert.Equal(0, server.WaitForExit(TimeSpan.FromSeconds(10)));
        await Task.CompletedTask;
    }

    [Fact]
    public void TrayTurnsDangerWhenTheServiceCannotStart()
    {
        // Port 0 lets the OS choose a free port. Keeping the listener open holds that port, so the
        // service cannot bind its `ServiceUrl` there.
        using var blocker = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
        blocker.Start();
        var port = ((IPEndPoint)blocker.LocalEndpoint).Port;

        using var server = new ServerProcess("Production", s => s.SetSetting("ServiceUrl", $"http://127.0.0.1:{port}"), waitUntilServing: false);

        ServerProcess.Eventually(() => server.Output.Any(l => l.EndsWith("] Service failed to start")), TimeSpan.FromSeconds(30), "no failure was notified");
        // After the failure the last icon shown must be the danger icon. The process must still be
        // running rather than exiting.
        Assert.Equal(Icon("DeviceLinkDanger"), server.Output.Last(l => l.Contains("] icon "))[^12..]);
        Assert.False(server.HasExited);
    }
}
