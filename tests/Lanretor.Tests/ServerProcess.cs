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

    public ServerProcess(string environment, Action<ServerProcess> prepare = null, bool waitUntilServing = true, params string[] args)
    {
        Home = Directory.CreateTempSubdirectory("devicelink-").FullName;
        Directory.CreateDirectory(Path.Combine(Home, "tmp"));
        Url = $"http://127.0.0.1:{FreePort()}";
        ProgramFolder = Path.GetDirectoryName(ServerAssembly)!;
        Environment["HOME"] = Home;
        Environment["TMPDIR"] = Path.Combine(Home, "tmp");
        Environment["PATH"] = string.Join(Path.PathSeparator, Path.Combine(Root, "stubs", "pnputil"), Path.Combine(Root, "stubs", "browser"), System.Environment.GetEnvironmentVariable("PATH"));
        WriteSettings(new JsonObject { ["ServiceUrl"] = Url, ["Environment"] = environment, ["LogLevel"] = "Debug" });
        prepare?.Invoke(this);

        // Started through its own executable, as an installed program is.
        var start = new ProcessStartInfo(Path.Combine(ProgramFolder, "Lanretor.DeviceLink.Server"), args)
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            WorkingDirectory = Home,
        };
        foreach (var (name, value) in Environment)
        {
            start.Environment[name] = value;
        }
        process = Process.Start(start)!;
        process.OutputDataReceived += (_, e) => { if (e.Data != null) lock (output) output.Add(e.Data); };
        process.ErrorDataReceived += (_, e) => { if (e.Data != null) lock (output) output.Add(e.Data); };
        process.BeginOutputReadLine();
        process.BeginErrorReadLine();

        Client = new HttpClient { BaseAddress = new Uri(Url), Timeout = TimeSpan.FromSeconds(30) };
        if (waitUntilServing)
        {
            Eventually(() => Client.GetAsync("api/v1/about").Result.IsSuccessStatusCode, TimeSpan.FromSeconds(60), "the program did not answer");
        }
    }

    /// <summary>
    /// The folder the program runs from; a test may point it at a copy of its own.
    /// </summary>
    public string ProgramFolder { get; set; }

    public Dictionary<string, string> Environment { get; } = [];

    /// <summary>
    /// Runs the program from a copy of its build output, so that files can be put beside it.
    /// </summary>
    public void UseCopyOfProgram()
    {
        var copy = Path.Combine(Home, "program");
        foreach (var file in Directory.EnumerateFiles(ProgramFolder, "*", SearchOption.AllDirectories))
        {
            var target = Path.Combine(copy, Path.GetRelativePath(ProgramFolder, file));
            Directory.CreateDirectory(Path.GetDirectoryName(target)!);
            File.Copy(file, target);
        }
        ProgramFolder = copy;
    }

    /// <summary>
    /// Makes the program look installed at version 1.0.0: Velopack's TestVelopackLocator takes
    /// the installer's place, set up by the test's startup hook in the program's process.
    /// </summary>
    public void LookInstalled(string updateFeed)
    {
        Environment["DOTNET_STARTUP_HOOKS"] = typeof(StartupHook).Assembly.Location;
        Environment[StartupHook.InstallVariable] = Path.Combine(Home, "install");
        Directory.CreateDirectory(Path.Combine(Home, "install", "packages"));
        File.WriteAllText(StartupHook.UpdateExe(Path.Combine(Home, "install")), "#!/usr/bin/env bash\necho \"$@\" >> \"$(dirname \"$0\")/update.log\"\n");
        File.SetUnixFileMode(StartupHook.UpdateExe(Path.Combine(Home, "install")), UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);
        SetSetting("UpdateUrl", updateFeed);
    }

    public int WaitForExit(TimeSpan timeout)
    {
        Assert.True(process.WaitForExit(timeout), "the program did not end");
        // Lets the output read so far reach the handlers; a restarted instance may hold the pipe.
        Task.Run(() => process.WaitForExit()).Wait(TimeSpan.FromSeconds(2));
        return process.ExitCode;
    }

    public string[] Output
    {
        get { lock (output) return output.ToArray(); }
    }

    public bool HasExited => process.HasExited;

    private void WriteSettings(JsonObject settings)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(SettingsPath)!);
        File.WriteAllText(SettingsPath, settings.ToJsonString());
    }

    /// <summary>
    /// Changes one value in the program's Settings.json.
    /// </summary>
    public void SetSetting(string name, JsonNode value)
    {
        var settings = JsonNode.Parse(File.ReadAllText(SettingsPath))!.AsObject();
        settings[name] = value;
        WriteSettings(settings);
    }

    /// <summary>
    /// Gives a WMI class the instances the WMI stand-in answers the program's queries from.
    /// </summary>
    public void SetWmiInstances(string wmiClass, JsonArray instances)
    {
        var repository = Directory.CreateDirectory(Path.Combine(Home, ".local", "share", "wmi")).FullName;
        File.WriteAllText(Path.Combine(repository, wmiClass + ".json"), instances.ToJsonString());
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

    /// <summary>
    /// Waits until the program lists a device of the type, and gives its id.
    /// </summary>
    public string WaitForDevice(string type)
    {
        string id = null;
        Eventually(() => (id = GetJson("api/v1/devices").Result.AsArray()
            .FirstOrDefault(d => d!["type"]!.GetValue<string>() == type)?["id"]!.GetValue<string>()) != null,
            TimeSpan.FromSeconds(20), $"no {type} was listed");
        return id;
    }

    /// <summary>
    /// A device command that must succeed; its JSON result, or null where it has none.
    /// </summary>
    public async Task<JsonNode> Command(string device, string command, string body = null)
    {
        var response = await Post($"api/v1/devices/{device}/{command}", body);
        var text = await response.Content.ReadAsStringAsync();
        Assert.True(response.IsSuccessStatusCode, $"{command}: {response.StatusCode} {text}");
        return text.Length == 0 ? null : JsonNode.Parse(text);
    }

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

        // A program that restarted itself runs on under another process id, holding this one's
        // output, so every process of this home goes.
        foreach (var other in Directory.EnumerateDirectories("/proc").Select(Path.GetFileName).Where(p => p!.All(char.IsDigit)))
        {
            try
            {
                if (File.ReadAllText($"/proc/{other}/environ").Split('\0').Contains($"HOME={Home}"))
                {
                    Process.GetProcessById(int.Parse(other!)).Kill(entireProcessTree: true);
                }
            }
            catch (Exception exception) when (exception is IOException or UnauthorizedAccessException or ArgumentException or InvalidOperationException)
            {
            }
        }
        if (!process.HasExited)
        {
            process.Kill(entireProcessTree: true);
        }
        process.WaitForExit(10000);
        process.Dispose();

        try
        {
            Directory.Delete(Home, true);
        }
        catch (IOException)
        {
        }
    }

    public static int FreePort()
    {
        using var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        return ((IPEndPoint)listener.LocalEndpoint).Port;
    }

    public static string Root
    {
        get
        {
            var root = new DirectoryInfo(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(root.FullName, "Lanretor.sln"))) root = root.Parent!;
            return root.FullName;
        }
    }

    private static string ServerAssembly => BuildOutput("Lanretor.DeviceLink.Server", "Lanretor.DeviceLink.Server.dll");

    /// <summary>
    /// A project's build output, beside this test project's in the same configuration.
    /// </summary>
    public static string BuildOutput(string project, string assembly)
    {
        var configuration = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar)).Parent!.Name;
        return Path.Combine(Root, project, "bin", configuration, "net10.0", assembly);
    }
}

public sealed class DevelopmentServer : IDisposable
{
    public ServerProcess Server { get; } = new("Development");

    public void Dispose() => Server.Dispose();
}

/// <summary>
/// A device stand-in from stubs/, run as a process of its own until disposed.
/// </summary>
public sealed class StandIn : IDisposable
{
    private readonly Process process;
    private bool disposed;

    public StandIn(string fileName, params string[] args)
    {
        process = Process.Start(new ProcessStartInfo(fileName, args) { RedirectStandardOutput = true, RedirectStandardInput = true })!;
    }

    /// <summary>
    /// Reads what the stand-in prints until a line that the condition accepts.
    /// </summary>
    public string ReadLine(Func<string, bool> condition)
    {
        string line;
        while ((line = process.StandardOutput.ReadLine()) != null && !condition(line))
        {
        }
        Assert.NotNull(line);
        return line;
    }

    /// <summary>
    /// A line on the stand-in's standard input, where it takes what a test does to the device;
    /// the stand-in writes it back once it is in force.
    /// </summary>
    public void Send(string line)
    {
        process.StandardInput.WriteLine(line);
        ReadLine(written => written == line);
    }

    /// <summary>
    /// Ends the stand-in, as a device that stops answering; a second call does nothing.
    /// </summary>
    public void Dispose()
    {
        if (disposed)
        {
            return;
        }
        disposed = true;
        process.Kill(entireProcessTree: true);
        process.WaitForExit(10000);
        process.Dispose();
    }
}
