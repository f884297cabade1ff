using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Lanretor.Tests;

/// <summary>
/// The DeviceLink program started from its build output as a user would start it, with HOME and
/// TMPDIR in a folder of its own and its Settings.json choosing a free loopback port.
/// </summary>
public sealed class ServerProcess : IDisposable
{
    private readonly Process process;
    private readonly List<string> output = [];

    public string Home { get; }

    public string SettingsPath => Path.Combine(Home, ".local", "share", "DeviceLink", "Settings.json");

    public string Url { get; }

    public HttpClient Client { get; }

    public ServerProcess(string environment, Action<ServerProcess> prepare = null)
    {
        Home = Directory.CreateTempSubdirectory("devicelink-").FullName;
        Directory.CreateDirectory(Path.Combine(Home, "tmp"));
        Url = $"http://127.0.0.1:{FreePort()}";
        WriteSettings(new JsonObject { ["ServiceUrl"] = Url, ["Environment"] = environment, ["LogLevel"] = "Debug" });
        prepare?.Invoke(this);

        var start = new ProcessStartInfo("dotnet", [ServerAssembly])
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            WorkingDirectory = Home,
        };
        start.Environment["HOME"] = Home;
        start.Environment["TMPDIR"] = Path.Combine(Home, "tmp");
        process = Process.Start(start)!;
        process.OutputDataReceived += (_, e) => { if (e.Data != null) lock (output) output.Add(e.Data); };
        process.ErrorDataReceived += (_, e) => { if (e.Data != null) lock (output) output.Add(e.Data); };
        process.BeginOutputReadLine();
        process.BeginErrorReadLine();

        Client = new HttpClient { BaseAddress = new Uri(Url), Timeout = TimeSpan.FromSeconds(30) };
        Eventually(() => Client.GetAsync("api/v1/about").Result.IsSuccessStatusCode, TimeSpan.FromSeconds(60), "the program did not answer");
    }

    public string[] Output
    {
        get { lock (output) return output.ToArray(); }
    }

    public bool HasExited => process.HasExited;

    public void WriteSettings(JsonObject settings)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(SettingsPath)!);
        File.WriteAllText(SettingsPath, settings.ToJsonString());
    }

    /// <summary>
    /// A user action on the tray, as the Windows Forms stand-in reads it from standard input.
    /// </summary>
    public void Tray(string action) => process.StandardInput.WriteLine(action);

    public async Task<JsonNode> GetJson(string path)
    {
        var response = await Client.GetAsync(path);
        Assert.True(response.IsSuccessStatusCode, $"GET {path}: {response.StatusCode} {await response.Content.ReadAsStringAsync()}");
        return JsonNode.Parse(await response.Content.ReadAsStringAsync())!;
    }

    public async Task<HttpResponseMessage> Post(string path, string json = null) =>
        await Client.PostAsync(path, json == null ? null : new StringContent(json, System.Text.Encoding.UTF8, "application/json"));

    public static void Eventually(Func<bool> condition, TimeSpan timeout, string failure)
    {
        var clock = Stopwatch.StartNew();
        while (clock.Elapsed < timeout)
        {
            try
            {
                if (condition()) return;
            }
            catch (Exception exception) when (exception is HttpRequestException or AggregateException or TaskCanceledException)
            {
            }
            Thread.Sleep(200);
        }
        Assert.Fail(failure);
    }

    public void Dispose()
    {
        Client.Dispose();
        if (!process.HasExited)
        {
            process.Kill(entireProcessTree: true);
            process.WaitForExit();
        }
        process.Dispose();
        try
        {
            Directory.Delete(Home, true);
        }
        catch (IOException)
        {
        }
    }

    private static int FreePort()
    {
        using var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        return ((IPEndPoint)listener.LocalEndpoint).Port;
    }

    /// <summary>
    /// The program's own build output, beside this test project's in the same configuration.
    /// </summary>
    private static string ServerAssembly
    {
        get
        {
            var testOutput = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            var configuration = testOutput.Parent!.Name;
            var root = testOutput;
            while (!File.Exists(Path.Combine(root.FullName, "Lanretor.sln"))) root = root.Parent!;
            return Path.Combine(root.FullName, "003_LanretorDeviceLinkServer", "bin", configuration, "net10.0", "Lanretor.DeviceLink.Server.dll");
        }
    }
}

public sealed class DevelopmentServer : IDisposable
{
    public ServerProcess Server { get; } = new("Development");

    public void Dispose() => Server.Dispose();
}
