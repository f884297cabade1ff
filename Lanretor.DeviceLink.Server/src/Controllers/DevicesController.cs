/*
 * Lists devices and runs device commands over HTTP by reflection. The route's command name is
 * matched, ignoring case, against the device object's public instance methods that carry
 * DeviceCommandAttribute. An optional JSON body becomes that method's single argument after
 * validation, and the method's return type picks the response: a stream body, an empty 200, or the
 * returned value as JSON. Settings come from an options snapshot.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using NSwag.Annotations;
using System.ComponentModel.DataAnnotations;
using System.Net;
using System.Reflection;
using Lanretor.DeviceLink.Server.Middleware;
using Lanretor.DeviceLink.Server.Middleware.Devices;
using Lanretor.DeviceLink.Server.Middleware.Logging;
using Lanretor.DeviceLink.Server.Models;
using Lanretor.DeviceLink.Server.Resources;

namespace Lanretor.DeviceLink.Server.Controllers;

[ApiController]
public sealed class DevicesController(
  ILogger<DevicesController> logger,
  IDeviceManager deviceManager,
  IOptionsSnapshot<Settings> settingsSnapshot) :
  BaseController
{
  ILogger Logger
  {
    get;
  } = logger;
  IDeviceManager DeviceManager
  {
    get;
  } = deviceManager;
  Settings Settings
  {
    get;
  } = settingsSnapshot.Value;

  [SwaggerResponse(HttpStatusCode.OK, typeof(IEnumerable<Device>),
    Description = "Metadata about connected devices")]
  [HttpGet("api/v1/devices")]
  public IActionResult Devices()
  {
    // The list depends on the configured environment and is materialised with ToArray before the
    // response is written.
    var devices = DeviceManager.GetDevicesForApi( Settings.Environment);

    return Ok(devices.ToArray());
  }

  [SwaggerResponse(HttpStatusCode.OK, typeof(object),
    Description = "Device command successful")]
  [SwaggerResponse(HttpStatusCode.BadRequest, typeof(object),
    Description = "One or more inputs are invalid")]
  [SwaggerResponse(HttpStatusCode.NotFound, null,
    Description = "Device was not found")]
  [HttpPost("api/v1/devices/{deviceId}/{command}")]
  public async Task<IActionResult> DeviceCommand(
    [FromRoute, Required] Guid deviceId, [FromRoute, Required] string command,
    [FromBody] dynamic? json)
  {
    var device = DeviceManager.GetDevice(deviceId);

    if (device == null)
    {
      return NotFound();
    }

    // The name is matched by the String.Equals test below, so a route segment of "reboot" selects
    // a marked method named "Reboot"; unmarked public methods are never reachable.
    var commands = device.GetType().GetMethods(BindingFlags.Public |
      BindingFlags.Instance |
      BindingFlags.IgnoreCase).Where(m => m.HasCustomAttribute<DeviceCommandAttribute>() &&
      String.Equals(m.Name, command, StringComparison.InvariantCultureIgnoreCase));

    if (commands.Count() < 1)
    {
      return NotFound();
    }

    // Overloads, or names differing only in case, give two matches, and the request fails rather
    // than picking one.
    if (commands.Count() > 1)
    {
      throw new ArgumentException("More than one command found for device",
        nameof(command));
    }

    var method = commands.Single();
    var parameters = method.GetParameters();

    // The body can fill only one argument, so commands take zero or one parameter.
    if (parameters.Length > 1)
    {
      throw new ArgumentException("Command accepts more than one parameter",
        nameof(command));
    }

    var forwardedParameters = Array.Empty<object>();

    if (parameters.Length == 1)
    {
      var parameter = parameters.Single();
      var isOptional = parameter.IsOptional;

      // Type.Missing makes Invoke use the parameter's declared default when no body was sent.
      if (isOptional && json == null)
      {
        forwardedParameters = new[]
        {
          Type.Missing
        };
      }
      else
      {
        var jsonParameter = parameter.ParameterType;
        // The dynamic body is written back to JSON text and read again as the parameter's declared
        // type, turning the loosely typed body into the concrete model.
        var jsonSerialised = JsonConvert.SerializeObject(json);
        var jsonObject = JsonConvert.DeserializeObject(jsonSerialised, jsonParameter);

        // Data annotations on the model are checked here; a failure returns a 400 validation
        // problem before the device is touched or the command is logged.
        if (!TryValidateModel(jsonObject))
        {
          return ValidationProblem();
        }

        forwardedParameters = new object[]
        {
          jsonObject
        };
      }
    }

    Logger.Log(LogEvent.SentDeviceCommand, deviceId, command);

    try
    {
      // Task<Stream> and Task are tested before the general Task check below, since both are
      // assignable to Task and would otherwise fall into it.
      if (method.ReturnType == typeof(Task<Stream>))
      {
        var stream = await (Task<Stream>)method.Invoke(device,
          forwardedParameters)!;
        return HashedStream(stream, "application/octet-stream");
      }

      if (method.ReturnType == typeof(Stream))
      {
        return HashedStream((Stream)method.Invoke(device, forwardedParameters)!,
          "application/octet-stream");
      }

      if (method.ReturnType == typeof(Task))
      {
        await (Task)method.Invoke(device, forwardedParameters)!;
        return Ok();
      }

      if (method.ReturnType == typeof(void))
      {
        method.Invoke(device, forwardedParameters);
        return Ok();
      }

      // Remaining methods that return Task<T>, declared async or not; Result is read through
      // dynamic because T is only known at runtime.
      if (typeof(Task).IsAssignableFrom(method.ReturnType))
      {
        // Awaiting first means the task has completed, so reading Result does not block.
        var task = (Task)method.Invoke(device, forwardedParameters)!;
        await task;

        return Ok(((dynamic)task).Result);
      }

      return Ok(method.Invoke(device, forwardedParameters));
    }
    catch (TargetInvocationException ex)
    {
      // Only exceptions thrown synchronously by Invoke arrive wrapped; rethrowing the inner one
      // surfaces the device's own exception, and awaited tasks already throw unwrapped.
      throw ex.InnerException!;
    }
  }
}
