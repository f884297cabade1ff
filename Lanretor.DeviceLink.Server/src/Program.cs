/*
 * Starts a local web service that lives behind a Windows tray icon. Main merges default settings
 * with an optional per-user JSON file, sets up the tray, and runs the Velopack install, update and
 * uninstall hooks. It then builds and starts an ASP.NET Core host in the background and blocks in
 * the WinForms message loop. Server registers the services, and the host calls Startup.Configure
 * by convention to build the request pipeline. The tray shows Warning until the host either starts
 * (Success) or throws (Danger), and the tray is disposed when the application exits.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Cors;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Options;
using Microsoft.Extensions.Primitives;
using Microsoft.Extensions.Logging;

using NSwag;

using Velopack;

using Lanretor.DeviceLink.Server.Interaction;
using Lanretor.DeviceLink.Server.Models;
using Lanretor.DeviceLink.Server.Wrappers;

using Lanretor.DeviceLink.Server.Devices.P230In2itive;
using Lanretor.DeviceLink.Server.Devices.Pneumotrac;
using Lanretor.DeviceLink.Server.Devices.StatStripXpress2;
using Lanretor.DeviceLink.Server.Devices.VitaloJak2;
using Lanretor.DeviceLink.Server.Middleware.Applications;
using Lanretor.DeviceLink.Server.Middleware.Devices;
using Lanretor.DeviceLink.Server.Middleware.Devices.Windows;
using Lanretor.DeviceLink.Server.Middleware.Diagnostics;
using Lanretor.DeviceLink.Server.Middleware.Logging;
using Lanretor.DeviceLink.Server.Middleware.Velopack;

using Newtonsoft.Json;

using Lanretor.DeviceLink.Server.Middleware.Devices.Simulation;

namespace Lanretor.DeviceLink.Server
{
    namespace Wrappers
    {
        /// <summary>
        /// Instance wrapper over the static WinForms Application, so it can be passed around and
        /// registered as a singleton through IApplication; each member forwards to the matching
        /// static call.
        /// </summary>
        public sealed class Application : IApplication
        {
            public string CompanyName => System.Windows.Forms.Application.CompanyName;

            public string ProductName => System.Windows.Forms.Application.ProductName;

            public string ProductVersion => System.Windows.Forms.Application.ProductVersion;

            public string StartupPath => System.Windows.Forms.Application.StartupPath;

            public void EnableVisualStyles()
            => System.Windows.Forms.Application.EnableVisualStyles();

            public void Run()
            => System.Windows.Forms.Application.Run();

            public void Exit()
            => System.Windows.Forms.Application.Exit();

            #region Delegates

            public event EventHandler? ApplicationExit;

            #endregion

            #region Constructors

            /// <summary>
            /// Hooks the static WinForms exit event and re-raises it as this instance's
            /// ApplicationExit, with the wrapper rather than WinForms as sender.
            /// </summary>
            public Application()
            => System.Windows.Forms.Application.ApplicationExit += (sender, e) => ApplicationExit?.Invoke(this, e);

            #endregion
        }
    }

    public static class DateTimeExtensions
    {
        /// <summary>
        /// Pairs the clock value with the given offset. DateTimeOffset's constructor throws if Kind
        /// is Utc and the offset is not zero, if Kind is Local and the offset differs from the
        /// local zone's, or if the offset is not whole minutes within ±14 hours.
        /// </summary>
        public static DateTimeOffset ToDateTimeOffset(this DateTime dateTime, TimeSpan offset)
        {
            return new DateTimeOffset(dateTime, offset);
        }

        /// <summary>
        /// Takes the zone's offset at that instant, so daylight saving is honoured: a July value in
        /// a zone at +01:00 standard and +02:00 summer comes out as +02:00.
        /// </summary>
        public static DateTimeOffset ToDateTimeOffset(this DateTime dateTime, TimeZoneInfo timeZone)
        {
            TimeSpan offset = timeZone.GetUtcOffset(dateTime);

            return dateTime.ToDateTimeOffset(offset);
        }
    }

    /// <summary>
    /// Serves as both the process entry point and the ASP.NET Core startup class: Main runs on the
    /// UI thread, while UseStartup&lt;Startup&gt; makes the host create an instance and call
    /// Configure.
    /// </summary>
    [System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
    public sealed class Startup
    {
        /// <summary>
        /// Per-user settings file under local application data; Configuration layers it over the
        /// defaults, and the uninstall hook deletes it.
        /// </summary>
        private static string SettingsPath { get; } = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            "DeviceLink",
            "Settings.json");

        /// <summary>
        /// WinForms needs a single-threaded apartment for the tray icon and the message loop that
        /// Run enters at the end.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            var application = new Wrappers.Application();
            var configuration = Configuration();
            var tray = new Tray();

            // Bound once here, so the DashboardUrl opened from the tray is fixed at startup even
            // though the JSON source can reload later.
            var settings = configuration.Get<Settings>();
            // Shell execute hands the URL to the default browser instead of trying to start it as
            // an executable.
            var psi = new ProcessStartInfo()
            {
                FileName = settings.DashboardUrl,
                UseShellExecute = true,
            };

            tray.About += (sender, e) => Process.Start(psi);
            tray.Exit += (sender, e) => application.Exit();
            // Stays Warning until the host start below either succeeds or throws.
            tray.Status = TrayStatus.Warning;

            // Disposing on exit removes the notification icon instead of leaving it stale in the
            // tray.
            application.ApplicationExit += (sender, e) => tray.Dispose();

            // Runs before the server starts, because Velopack may start this process only to
            // perform an install, update or uninstall hook.
            VelopackApp
                .Build()
                .SetAppUserModelId("Lanretor DeviceLink")
                .OnFirstRun(v =>
                {
                    // Drivers are installed only on the first run, from the Drivers folder beside
                    // the executable.
                    UpdateManagerExtensions.InstallDrivers(Path.Combine(application.StartupPath, "Drivers"));
                    tray.Notify("Successfully installed", default);
                })
                .OnAfterUpdateFastCallback(v =>
                {
                    tray.Notify("Successfully updated", default);
                })
                .OnBeforeUninstallFastCallback(v =>
                {
                    // Uninstall removes the temporary data folder recursively and the per-user
                    // settings file.
                    var data = Path.Combine(Path.GetTempPath(), "Lanretor", "DeviceLink");
                    if (Directory.Exists(data)) Directory.Delete(data, true);

                    if (File.Exists(SettingsPath)) File.Delete(SettingsPath);
                })
                .Run();

            // Server builds the host and starts it, so this catch sees failures thrown while
            // building or starting, such as a ServiceUrl that cannot be bound.
            try
            {
                // Created before the host so that one provider instance serves both as the logging
                // sink and as a registered singleton.
                var logging = Logging(application, configuration);
                // Server returns once the host has started; requests are then served on background
                // threads while this thread continues.
                Server(application, configuration, logging, tray);

                tray.Status = TrayStatus.Success;
            }
            catch
            {
                tray.Status = TrayStatus.Danger;
                tray.Notify("Service failed to start", default);
            }

            // Blocks in the message loop until application.Exit, for example from the tray's Exit
            // item.
            application.Run();
        }

        /// <summary>
        /// Called by the host with its parameters resolved from dependency injection. Middleware
        /// order here is request order: headers, exception handling, CORS, OpenAPI, WebSockets,
        /// static files, then routing to controllers.
        /// </summary>
        public void Configure(IWebHostEnvironment environment,
                              IApplicationBuilder application,
                              IServiceProvider services,
                              IDeviceManager devices,
                              IOptionsSnapshot<Settings> settingsSnapshot)
        {
            var appSettings = settingsSnapshot.Value;

            // Files embedded in the assembly are the default. In Development, a Root folder two
            // levels above the content root takes their place if it exists, so edits show without
            // a rebuild.
            IFileProvider staticFiles = new EmbeddedFileProvider(GetType().Assembly, "Lanretor.DeviceLink.Root");
            {
                var indexPath = Path.Combine(environment.ContentRootPath, "..\\..\\Root");
                if (environment.IsDevelopment() && Directory.Exists(indexPath))
                {
                    staticFiles = new PhysicalFileProvider(indexPath);
                }
            }

            // Appended before next runs, so the private-network header is present on responses
            // that later middleware writes, including CORS preflight answers.
            application.Use(async (context, next) =>
            {
                context.Response.Headers.Append("Access-Control-Allow-Private-Network", "true");
                await next();
            });

            // With no arguments, this relies on the registered ApiExceptionHandler and
            // problem-details services to shape error responses.
            application.UseExceptionHandler();

            if (environment.IsDevelopment())
            {
                // Development accepts any origin, but without credentials: ASP.NET Core rejects
                // AllowAnyOrigin combined with AllowCredentials.
                application.UseCors(builder =>
                    builder
                        .SetIsOriginAllowedToAllowWildcardSubdomains()
                        .AllowAnyOrigin()
                        .WithExposedHeaders("Content-SHA256", "Content-Range")
                        .AllowAnyMethod()
                        .AllowAnyHeader());
            }
            else
            {
                application.UseCors(builder =>
                {
                    var allowedOrigins = appSettings.AllowedOrigins.Split(';');
                    builder
                        .SetIsOriginAllowedToAllowWildcardSubdomains()
                        .WithOrigins(allowedOrigins)
                        .WithExposedHeaders("Content-SHA256", "Content-Range")
                        .AllowAnyMethod()
                        .AllowAnyHeader()
                        .AllowCredentials();
                });
            }
            // The OpenAPI document is served in every environment; the interactive Swagger UI only
            // in Development.
            application.UseOpenApi();
            if (environment.IsDevelopment()) application.UseSwaggerUi();

            // Added before routing so that controller endpoints can accept WebSocket upgrades.
            application.UseWebSockets();

            // Static files are matched before routing. The no-cache headers stop browsers from
            // keeping an older UI after an update replaces the embedded files.
            application.UseStaticFiles(new StaticFileOptions
            {
                FileProvider = staticFiles,
                OnPrepareResponse = ctx =>
                {
                    ctx.Context.Response.Headers[Microsoft.Net.Http.Headers.HeaderNames.CacheControl] = "no-cache, no-store, must-revalidate";
                    ctx.Context.Response.Headers[Microsoft.Net.Http.Headers.HeaderNames.Pragma] = "no-cache";
                    ctx.Context.Response.Headers[Microsoft.Net.Http.Headers.HeaderNames.Expires] = "0";
                }
            });

            application.UseRouting();

            application.UseEndpoints(endpoints => { endpoints.MapControllers(); });
        }

        /// <summary>
        /// Later sources override earlier ones, so a Settings.json containing {"LogLevel":"Debug"}
        /// replaces the Warning default. If the build with the file throws, for example on
        /// malformed JSON, Sources[0], the in-memory defaults, is rebuilt alone.
        /// </summary>
        private static IConfiguration Configuration()
        {
            var settings = new ConfigurationBuilder()
                .AddInMemoryCollection(new Dictionary<string, string>
                {
                    { "Environment", "Production" },
                    { "LogLevel", "Warning" },
                    { "ServiceUrl", "http://localhost:53211" },
                    { "DashboardUrl", "https://dashboard.example/" },
                    { "AllowedOrigins", "https://*.portal.example;https://*.clinical.example" },
                    { "UpdateUrl", "https://updates.clinical.example" },
                    { "UpdatesEnabled", "true" },
                    { "P230DeviceUrl", "http://192.168.19.63:8080" },
                });
            try { return settings.AddJsonFile(SettingsPath, optional: true, reloadOnChange: true).Build(); } catch { }
            return new ConfigurationBuilder().Add(settings.Sources[0]).Build();
        }

        /// <summary>
        /// Creates the text-file logger from the application wrapper; the configuration argument is
        /// not read here.
        /// </summary>
        private static ITextFileLoggerProvider Logging(Wrappers.IApplication application, IConfiguration configuration)
            => new TextFileLoggerProvider(application);

        private static void Server(Wrappers.IApplication application,
                                   IConfiguration configuration,
                                   ITextFileLoggerProvider logging,
                                   ITray tray)
            => Host
                .CreateDefaultBuilder()
                .UseEnvironment(configuration.Get<Settings>().Environment)
                .ConfigureLogging((c, l) =>
                {
                    // Removing the default providers leaves the text-file provider as the only log
                    // sink.
                    l.ClearProviders();
                    l.AddProvider(logging);
                    // The LogLevel text, such as Warning, is bound to the LogLevel enum and sets
                    // the minimum level for every category.
                    l.SetMinimumLevel(configuration.Get<Settings>().LogLevel);
                })
                .ConfigureWebHostDefaults(webHost => webHost
                    .ConfigureServices((c, s) => s
                        .Configure<Settings>(configuration)
                        .AddSingleton(application)
                        .AddSingleton<ITextFileLoggerProvider>(logging)
                        .AddSingleton(tray)
                        .AddVelopack((options, provider) => options.UrlOrPath = provider
                            .GetService<IOptionsSnapshot<Settings>>()
                            .Value.UpdateUrl)
                        .AddSingleton<DeviceManager>()
                        .AddSingleton<IDeviceManager, DeviceManager>(serviceProvider => serviceProvider.GetService<DeviceManager>())
                        .AddSingleton<ApplicationManager>()
                        .AddSingleton<IApplicationManager, ApplicationManager>(serviceProvider => serviceProvider.GetService<ApplicationManager>())
                        .AddSingleton<VitaloJak2DeviceProvider>()
                        .AddSingleton<P230In2itiveDeviceProvider>()
                        .AddSingleton<P230In2itiveSimulatorProvider>()
                        .AddSingleton<PneumotracDeviceProvider>()
                        .AddSingleton<StatStripXpress2DeviceProvider>()
                        .AddSingleton<StatStripXpress2SimulatorProvider>()
                        .AddSingleton<IDeviceContextProvider<ISerialDeviceContext>>(new SerialDeviceContextProvider())
                        .AddSingleton<IDeviceContextProvider<IVolumeDeviceContext>>(new VolumeDeviceContextProvider())
                        .AddSingleton<IDeviceContextProvider<INetworkDeviceContext>>(new NetworkDeviceContextProvider())
                        .AddSingleton(new SimulatorDeviceContextProvider())
                        .AddSingleton<IDeviceContextProvider<ISimulatorDeviceContext>>(provider => provider.GetService<SimulatorDeviceContextProvider>())
                        .AddSingleton<JsonSerializer>()
                        .AddSingleton<P230DeviceHttpClient>()
                        .AddSingleton<IEnumerable<IDeviceProvider>>(provider => new IDeviceProvider[] {
                            provider.GetService<VitaloJak2DeviceProvider>(),
                            provider.GetService<P230In2itiveDeviceProvider>(),
                            provider.GetService<P230In2itiveSimulatorProvider>(),
                            provider.GetService<PneumotracDeviceProvider>(),
                            provider.GetService<StatStripXpress2DeviceProvider>(),
                            provider.GetService<StatStripXpress2SimulatorProvider>()
                        })
                        .AddOpenApiDocument(options =>
                        {
                            // Sorts paths, and the operations within each path, by key. Clearing
                            // and re-adding in sorted order makes the generated document's
                            // ordering stable.
                            options.PostProcess = (document) =>
                            {
                                document.Info = new OpenApiInfo
                                {
                                    Version = "v1",
                                    Title = "Device Link API",
                                    Description = "The Lanretor Device Link software runs as a local service on client machines to provide access to local system resources for Lanretor web services.",
                                };
                                document.BasePath = "/";

                                var ordered = document.Paths.OrderBy(n => n.Key).ToList();
                                document.Paths.Clear();
                                foreach (var path in ordered)
                                {
                                    var orderedOperations = path.Value.ToList();
                                    path.Value.Clear();
                                    path.Value.AddRange(orderedOperations.OrderBy(n => n.Key).ToDictionary(n => n.Key, n => n.Value));
                                    document.Paths.Add(path);
                                }
                            };
                        })
                        .AddProblemDetails()
                        .AddExceptionHandler<ApiExceptionHandler>()
                        .AddControllers(options =>
                        {
                            // A request with an empty body binds the body parameter as null
                            // instead of failing model validation.
                            options.AllowEmptyInputInBodyModelBinding = true;
                        })
                        .AddNewtonsoftJson(options =>
                        {
                            // Properties whose value is null are left out of JSON responses
                            // instead of being written as null.
                            options.SerializerSettings.NullValueHandling = NullValueHandling.Ignore;
                        }))
                    .UseUrls(configuration.Get<Settings>().ServiceUrl)
                    .UseKestrel((context, options) =>
                    {
                        // Omits the Server response header that Kestrel adds by default.
                        options.AddServerHeader = false;
                    })
                    .UseStartup<Startup>())
                .Build()
                .Start();
    }
}
