/*
 * Answers GET api/v1/about with an About object that combines host runtime facts, application
 * metadata, configured settings and update state. The constructor only stores the injected
 * services, and Settings is read from the options snapshot at that point. The action then builds
 * the About object in one pass and returns it as a 200 response. The update manager is consulted
 * only when updates are enabled in Settings.
 */
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using NSwag.Annotations;
using System;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Lanretor.DeviceLink.Server.Middleware.Velopack;
using Lanretor.DeviceLink.Server.Models;
using Lanretor.DeviceLink.Server.Wrappers;

namespace Lanretor.DeviceLink.Server.Controllers
{
    /// <summary>
    /// OpenApi and Health Check
    /// </summary>
    [ApiController]
    public sealed class AboutController: ControllerBase
    {
        /// <summary>
        /// Gets or sets the web host environment.
        /// </summary>
        private IWebHostEnvironment Environment { get; set; }

        /// <summary>
        /// Gets the application.
        /// </summary>
        private IApplication Application { get; }

        /// <summary>
        /// Gets the logger.
        /// </summary>
        private ILogger Logger { get; }

        /// <summary>
        /// Gets the update manager.
        /// </summary>
        private Velopack.UpdateManager UpdateManager { get; }

        /// <summary>
        /// Gets the settings.
        /// </summary>
        private Settings Settings { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="AboutController"/> class.
        /// </summary>
        /// <param name="environment">The environment.</param>
        /// <param name="application">The application.</param>
        /// <param name="logger">The logger.</param>
        /// <param name="updateManager">The update manager.</param>
        /// <param name="settingsSnapshot">The settings snapshot.</param>
        public AboutController(
            IWebHostEnvironment environment,
            IApplication application,
            ILogger<AboutController> logger,
            Velopack.UpdateManager updateManager,
            IOptionsSnapshot<Settings> settingsSnapshot
            )
        {
            Environment = environment;
            Application = application;
            Logger = logger;
            UpdateManager = updateManager;
            // IOptionsSnapshot.Value is read once here, so this instance uses one fixed copy of
            // Settings for everything it reports, and reloaded configuration shows up on later
            // snapshots.
            Settings = settingsSnapshot.Value;
        }

        /// <summary>
        /// Return introspective information to client applications.<para />GET /api/v1/about
        /// </summary>
        /// <returns>Metadata about system and service.</returns>
        [HttpGet("api/v1/about")]
        [SwaggerResponse(HttpStatusCode.OK, typeof(Models.About), Description = "Metadata about system and service")]
        public async Task <IActionResult> About()
        {
            // Every call to the endpoint logs the product version, whatever the update or settings
            // state.
            Logger.LogInformation("Application Version: {ProductVersion}", Application.ProductVersion);

            // UtcOffset is taken from DateTimeOffset.Now at the moment of the call, so it follows
            // daylight saving while TimeZone keeps the stable zone id. Status is always the
            // constant "DS_READY". The && short-circuits, so IsUpdatePending is awaited only when
            // UpdatesEnabled is true and is false otherwise.
            About about = new About()
            {
                MachineName = System.Environment.MachineName,
                OperatingSystem = RuntimeInformation.OSDescription,
                Architecture = RuntimeInformation.OSArchitecture.ToString(),
                Framework = RuntimeInformation.FrameworkDescription,
                TimeZone = TimeZoneInfo.Local.Id,
                UtcOffset = DateTimeOffset.Now.Offset,

                ServiceName = Application.ProductName,
                Vendor = Application.CompanyName,

                Connection = Settings.ServiceUrl,


                Version = Application.ProductVersion,
                Environment = this.Environment.EnvironmentName,
                Status = "DS_READY",
                IsUpdatePending = Settings.UpdatesEnabled && await UpdateManager.IsUpdatePending(),
                InstallationPath = Application.StartupPath,

            };

            // The About object is serialized as the 200 body that the SwaggerResponse attribute
            // describes.
            return Ok(about);
        }
     }
}
