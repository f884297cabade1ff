using Velopack;
using Velopack.Locators;

/// <summary>
/// Loaded into the program's process through DOTNET_STARTUP_HOOKS by tests that need the program
/// to look installed: Velopack's TestVelopackLocator takes the installer's place there.
/// </summary>
internal class StartupHook
{
    public const string InstallVariable = "DEVICELINK_TEST_INSTALL";

    public static string UpdateExe(string install) => Path.Combine(install, "Update");

    public static void Initialize()
    {
        var install = Environment.GetEnvironmentVariable(InstallVariable);
        if (install == null)
        {
            return;
        }

        // VelopackApp.Run consumes the first-run marker, which the program's own Run must see.
        var firstRun = Environment.GetEnvironmentVariable("VELOPACK_FIRSTRUN");
        VelopackApp.Build()
            .SetArgs([])
            .SetLocator(new TestVelopackLocator("DeviceLink", "1.0.0", Path.Combine(install, "packages"), AppContext.BaseDirectory, install, UpdateExe(install), processPath: Environment.ProcessPath))
            .Run();
        Environment.SetEnvironmentVariable("VELOPACK_FIRSTRUN", firstRun);
    }
}
