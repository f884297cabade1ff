/*
 * Installs drivers from the Drivers folder under the application's startup path when a client
 * posts to the install endpoint, and tells the user through tray notifications when the install
 * starts and when it completes.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Options;
using NSwag.Annotations;
using System.Net;
using Lanretor.DeviceLink.Server.Interaction;
using Lanretor.DeviceLink.Server.Middleware.Logging;
using Lanretor.DeviceLink.Server.Models;
using Lanretor.DeviceLink.Server.Middleware.Velopack;
using Velopack;
using Lanretor.DeviceLink.Server.Resources;

namespace Lanretor.DeviceLink.Server.Controllers;

/// <summary>
/// Installs drivers from the Drivers folder beside the executable and reports progress through the
/// tray.
/// </summary>
[ApiController]
public sealed class DriversController(
  ITray tray,
  ILogger<DriversController> logger,
  UpdateManager updateManager,
  IOptionsSnapshot<Settings> settingsSnapshot) :
  BaseController
{
  ITray Tray
  {
    get;
  } = tray;
  ILogger Logger
  {
    get;
  } = logger;
  UpdateManager UpdateManager
  {
    get;
  } = updateManager;
  /// <summary>
  /// Settings is read from IOptionsSnapshot, so it holds the values in effect when this controller
  /// is created for the request.
  /// </summary>
  Settings Settings
  {
    get;
  } = settingsSnapshot.Value;

  [SwaggerResponse(HttpStatusCode.OK, null,
    Description = "Install of drivers was successful")]
  [SwaggerResponse(HttpStatusCode.InternalServerError, null,
    Description = "Install of drivers failed")]
  [HttpPost("api/v1/drivers/install")]
  public IActionResult Install()
  {
    // The start notice goes out before the install runs, so the user sees it even when the install
    // then fails.
    Tray.Notify("Installing drivers");
    
    // A failed install answers 500, and the completion notice is then never shown.
    if (!UpdateManagerExtensions.InstallDrivers(Path.Combine(
      System.Windows.Forms.Application.StartupPath, "Drivers")))
    {
      return StatusCode(HttpStatusCode.InternalServerError);
    }

    Tray.Notify("Completed driver install");
    // An empty 200 answers success, matching the documented OK response.
    return Ok();
  }
}
