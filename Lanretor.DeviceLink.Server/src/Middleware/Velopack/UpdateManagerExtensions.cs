using System.Diagnostics;
using Microsoft.Extensions.DependencyInjection;

namespace Lanretor.DeviceLink.Server.Middleware.Velopack;

public static class UpdateManagerExtensions
{
    /// <summary>
    /// Registers an update manager for each request scope, so it is built from the settings of
    /// that request.
    /// </summary>
    public static IServiceCollection AddVelopack(this IServiceCollection services, Action<VelopackOptions, IServiceProvider> configure)
        => services.AddScoped(provider =>
        {
            var options = new VelopackOptions();
            configure(options, provider);
            return new global::Velopack.UpdateManager(options.UrlOrPath);
        });

    /// <summary>
    /// True when a downloaded update waits for a restart, or the feed offers a newer release. A
    /// program that was not installed has no updates.
    /// </summary>
    public static async Task<bool> IsUpdatePending(this global::Velopack.UpdateManager updateManager)
    {
        if (!updateManager.IsInstalled)
        {
            return false;
        }

        return updateManager.UpdatePendingRestart != null || await updateManager.CheckForUpdatesAsync() != null;
    }

    /// <summary>
    /// Installs every driver package (.inf) in the folder and its subfolders with Windows'
    /// pnputil; false when the folder cannot be read or any install fails.
    /// </summary>
    public static bool InstallDrivers(string folder)
    {
        try
        {
            foreach (var driver in Directory.EnumerateFiles(folder, "*.inf", SearchOption.AllDirectories))
            {
                using var pnputil = Process.Start(new ProcessStartInfo("pnputil", ["/add-driver", driver, "/install"])
                {
                    UseShellExecute = false,
                    CreateNoWindow = true,
                });
                pnputil!.WaitForExit();

                // 3010: installed, and a restart completes it.
                if (pnputil.ExitCode != 0 && pnputil.ExitCode != 3010)
                {
                    return false;
                }
            }

            return true;
        }
        catch (Exception exception) when (exception is IOException or UnauthorizedAccessException or System.ComponentModel.Win32Exception)
        {
            return false;
        }
    }
}
