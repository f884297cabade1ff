/*
 * Lists, downloads and applies application updates through Velopack's UpdateManager, and can
 * restart the process. Index reports at most one full release and turns any failed check into an
 * empty list. Apply honours the UpdatesEnabled setting, downloads inside the request, then applies
 * and restarts in the background. Restart relaunches the same executable. Apply and Restart both
 * hide the tray and answer 205 before the process goes away.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Microsoft.Extensions.Options;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using NSwag.Annotations;
using System.Diagnostics;
using Velopack;
using Lanretor.DeviceLink.Server.Interaction;
using Lanretor.DeviceLink.Server.Models;

namespace Lanretor.DeviceLink.Server.Controllers;

[ApiController]
public sealed class UpdatesController : BaseController
{
    private ITray Tray { get; }

    private ILogger Logger { get; }

    private UpdateManager UpdateManager { get; }

    private Settings Settings { get; }

    public UpdatesController(ITray tray, ILogger<UpdatesController> logger, UpdateManager updateManager, IOptionsSnapshot<Settings> settingsSnapshot)
    {
        Tray = tray;
        Logger = logger;
        UpdateManager = updateManager;
        Settings = settingsSnapshot.Value;
    }

    private async Task<IEnumerable<Update>> GetAllUpdatesAsync()
    {
        try
        {
            // A null result also ends in the catch, because the property access on null throws, so
            // an up-to-date install returns an empty list.
            UpdateInfo versionInfo = await UpdateManager.CheckForUpdatesAsync();

            return new[]
            {
            new Update
            {
                // The file name of the target full release serves as the update id, and IsDelta is
                // always false.
                Id = versionInfo.TargetFullRelease.FileName,
                Version = versionInfo.TargetFullRelease.Version.ToString(),
                FileSize = versionInfo.TargetFullRelease.Size,
                IsDelta = false,
            },
            };
        }
        catch (Exception)
        {
            // Nothing to do
            return Enumerable.Empty<Update>();
        }
    }

    #region REST

    [HttpGet]
    [Route("api/v1/updates")]
    [SwaggerResponse(HttpStatusCode.OK, typeof(IEnumerable<Update>), Description = "Metadata of pending updates.")]
    public async Task<IActionResult> Index()
    {
        IEnumerable<Update> updates = await GetAllUpdatesAsync();

        return Ok(updates);
    }

    [HttpPost]
    [Route("api/v1/updates/apply")]
    [SwaggerResponse(HttpStatusCode.OK, null, Description = "No updates to apply")]
    [SwaggerResponse(HttpStatusCode.ResetContent, null, Description = "Restarting service to apply updates")]
    public async Task<IActionResult> Apply()
    {
        if (!Settings.UpdatesEnabled)
        {
            return Ok();
        }

        // The check runs again rather than reusing an earlier Index result, since nothing is kept
        // between requests.
        UpdateInfo newVersion = await UpdateManager.CheckForUpdatesAsync();

        if (newVersion is null)
        {
            return Ok();
        }

        Tray.Status = TrayStatus.Warning;
        Tray.Notify("Applying updates");

        await UpdateManager.DownloadUpdatesAsync(newVersion);

        // Fire-and-forget: the 205 below returns while this task hides the tray, waits a second,
        // then applies the update and restarts.
        _ = Task.Factory.StartNew(async () =>
        {
            Tray.Hide();

            await Task.Delay(1000);

            UpdateManager.ApplyUpdatesAndRestart(newVersion);
        });

        return StatusCode(HttpStatusCode.ResetContent);
    }

    [HttpPost]
    [Route("api/v1/updates/restart")]
    [SwaggerResponse(HttpStatusCode.ResetContent, null, Description = "Restarting service")]
    public IActionResult Restart()
    {
        Tray.Hide();

        // Run restart in background after short delay, so client has a chance to get response
        Task.Run(async () =>
        {
            await Task.Delay(1000);

            // Exit happens only when the new process started; otherwise this process keeps
            // running.
            if (Process.Start(Environment.ProcessPath!) != null)
            {
                Environment.Exit(0);
            }
        });

        return StatusCode(HttpStatusCode.ResetContent);
    }

    #endregion
}
