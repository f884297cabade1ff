/*
 * Creates simulated devices on request when the host is not in production. The device type code
 * from the route is matched against the external codes in the DeviceType attributes. A
 * SimulatorDeviceContext is then built with a fresh Guid and handed to the shared
 * SimulatorDeviceContextProvider. The controller itself keeps no state.
 */
using System;
using System.Linq;
using System.Net;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using NSwag.Annotations;
using Lanretor.DeviceLink.Server.Middleware.Devices;
using Lanretor.DeviceLink.Server.Middleware.Devices.Simulation;

namespace Lanretor.DeviceLink.Server.Controllers;

[ApiController]
public sealed class SimulatorsController : BaseController
{
    private IWebHostEnvironment HostingEnvironment { get; }

    private ILogger Logger { get; }

    private SimulatorDeviceContextProvider SimulatorDeviceContextProvider { get; }

    public SimulatorsController(IWebHostEnvironment hostingEnvironment, ILogger<SimulatorsController> logger, SimulatorDeviceContextProvider simulatorDeviceContextProvider)
    {
        HostingEnvironment = hostingEnvironment;
        Logger = logger;
        SimulatorDeviceContextProvider = simulatorDeviceContextProvider;
    }

    private DeviceType FindDeviceType(string externalCode)
    {
        // The match is exact and case-sensitive. No match returns default(DeviceType), which is
        // Unknown (0), and SingleOrDefault would throw if two values shared a code.
        return Enum.GetValues(typeof(DeviceType))
            .Cast<DeviceType>()
            .Select(v => new { Value = v, Attribute = v.GetAttribute<DeviceTypeAttribute>() })
            .Where(t => t.Attribute != null && t.Attribute.ExternalCode == externalCode)
            .Select(t => t.Value)
            .SingleOrDefault();
    }

    #region REST

    [HttpPost]
    [Route("api/v1/simulators/{deviceTypeId}/create")]
    [SwaggerResponse(HttpStatusCode.OK, typeof(Models.Device), Description = "New simulator successfully created")]
    [SwaggerResponse(HttpStatusCode.NotFound, null, Description = "No simulator found for device type")]
    [SwaggerResponse(HttpStatusCode.Forbidden, null, Description = "Simulators cannot be used in production")]
    [SwaggerResponse(HttpStatusCode.BadRequest, null, Description = "Invalid device type")]
    [SwaggerResponse(HttpStatusCode.InternalServerError, null, Description = "Unhandled exception")]
    public IActionResult CreateSimulator([FromRoute] string deviceTypeId)
    {
        // This check runs before any lookup, so production always gets 403 whatever the device
        // type id.
        if (HostingEnvironment.IsProduction())
        {
            return StatusCode(HttpStatusCode.Forbidden);
        }
        DeviceType deviceType = FindDeviceType(deviceTypeId);

        // Covers both an unmatched code and the literal DT_UNKNOWN, which maps to Unknown.
        if (deviceType == DeviceType.Unknown)
        {
            return StatusCode(HttpStatusCode.BadRequest);
        }

        // A new Guid is made on every call, so each request yields a distinct Id and ExternalCode.
        var externalCode = Guid.NewGuid();
        DeviceTypeAttribute attribute = deviceType.GetAttribute<DeviceTypeAttribute>();
        var externalTypeCode = attribute.ExternalCode;
        var typeName = attribute.Name;

        // For DT_VITALOJAK and Guid g this gives Id SIMULATOR\DT_VITALOJAK\g and Name VitaloJAK 2
        // Simulator.
        var deviceContext = new SimulatorDeviceContext
        {
            Id = $"SIMULATOR\\{externalTypeCode}\\{externalCode}",
            ExternalCode = externalCode,
            Name = $"{typeName} Simulator",
            DeviceType = deviceType,
        };

        // Adding the context to the provider is the only side effect, and the response carries no
        // body.
        SimulatorDeviceContextProvider.Add(deviceContext);

        return Ok();
    }

    #endregion REST
}
