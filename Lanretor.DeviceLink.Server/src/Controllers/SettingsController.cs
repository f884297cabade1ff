/*
 * Reads, saves and resets the settings kept as JSON in a per-user local application data folder.
 * Index returns the Settings bound for the current request, Save overwrites the file with the
 * posted model, and Restore deletes the file. Save and Restore touch only the file; neither
 * changes the Settings object already bound for the request.
 */
using System;
using System.Net;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using System.IO;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using NSwag.Annotations;
using Lanretor.DeviceLink.Server.Models;
using Lanretor.DeviceLink.Server.Resources;

namespace Lanretor.DeviceLink.Server.Controllers;

[ApiController]
public sealed class SettingsController : BaseController
{
    private ILogger Logger { get; }

    private Settings Settings { get; }

    /// <summary>
    /// Resolves to DeviceLink/Settings.json under LocalApplicationData, and Save and Restore both
    /// act on this one path.
    /// </summary>
    private string SettingsPath { get; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DeviceLink", "Settings.json");

    public SettingsController(ILogger<SettingsController> logger, IOptionsSnapshot<Settings> settingsSnapshot)
    {
        Logger = logger;
        // IOptionsSnapshot supplies a value bound once per request, so a save made during this
        // request does not change it.
        Settings = settingsSnapshot.Value;
    }

    [HttpGet]
    [Route("api/v1/settings")]
    [SwaggerResponse(HttpStatusCode.OK, null, Description = "Model containing all settings")]
    public IActionResult Index()
    {
        return Ok(Settings);
    }

    [HttpPost]
    [Route("api/v1/settings/restore")]
    [SwaggerResponse(HttpStatusCode.OK, null, Description = "Settings successfully restored to defaults")]
    public async Task<IActionResult> SettingsRestore()
    {
        System.IO.File.Delete(SettingsPath);

        await Task.Delay(1000);

        return Ok();
    }

    [HttpPost]
    [Route("api/v1/settings/save")]
    [SwaggerResponse(HttpStatusCode.OK, null, Description = "Settings successfully saved")]
    [SwaggerResponse(HttpStatusCode.BadRequest, null, Description = "New settings failed validation")]
    public IActionResult SettingsSave([FromBody] Settings settings)
    {
        // NullValueHandling.Ignore omits null properties, so they are absent from the file rather
        // than written as null.
        string json = JsonConvert.SerializeObject(settings, new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Ignore
        });

        // FileMode.Create truncates any existing file; FileShare.Read lets the configuration
        // reader open it during the write. The folder is made on the first save.
        Directory.CreateDirectory(Path.GetDirectoryName(SettingsPath));
        using (FileStream stream = System.IO.File.Open(SettingsPath, FileMode.Create, FileAccess.Write, FileShare.Read))
        using (StreamWriter writer = new StreamWriter(stream))
        {
            writer.Write(json);
        }

        return Ok();
    }
}
