/*
 * Serves two read-only lists built by reflection over the DeviceType and DeviceStatus enums. Each
 * list walks the enum values, reads each value's attribute, drops values that have none, and
 * copies the attribute fields into the API model. Nothing is cached, so both lists are rebuilt on
 * every request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using NSwag.Annotations;
using Lanretor.DeviceLink.Server.Middleware.Devices;
using Lanretor.DeviceLink.Server.Middleware.Devices.Simulation;
using Lanretor.DeviceLink.Server.Models;

namespace Lanretor.DeviceLink.Server.Controllers;

[ApiController]
public sealed class ReferenceController : ControllerBase
{
    private ILogger<ReferenceController> Logger { get; }

    public ReferenceController(ILogger<ReferenceController> logger)
    {
        Logger = logger;
    }

    [HttpGet]
    [Route("api/v1/reference/deviceTypes")]
    [SwaggerResponse(HttpStatusCode.OK, typeof(IEnumerable<Models.DeviceType>), Description = "Metadata about device types")]
    public IActionResult DeviceTypes()
    {
        // ToArray runs the lazy query now, so the body is a fixed array. DT_UNKNOWN is included
        // because Unknown carries an attribute.
        return Ok(GetDeviceTypes().ToArray());
    }

    [HttpGet]
    [Route("api/v1/reference/deviceStatuses")]
    [SwaggerResponse(HttpStatusCode.OK, typeof(IEnumerable<Models.DeviceStatus>), Description = "Metadata about device statuses")]
    public IActionResult DeviceStatuses()
    {
        return Ok(GetDeviceStatuses().ToArray());
    }

    private IEnumerable<Models.DeviceType> GetDeviceTypes()
    {
        // Enum.GetValues yields values in ascending numeric order, so the list follows the enum's
        // numbers rather than the names.
        return Enum.GetValues(typeof(Middleware.Devices.DeviceType))
            .Cast<Middleware.Devices.DeviceType>()
            .Select(t => t.GetAttribute<DeviceTypeAttribute>())
            .Where(a => a != null)
            .Select(a => new Models.DeviceType
            {
                Id = a.ExternalCode,
                Vendor = a.Vendor,
                Name = a.Name,
                SerialPrefix = a.SerialPrefix,
            });
    }

    private IEnumerable<Models.DeviceStatus> GetDeviceStatuses()
    {
        // Same walk as for device types, but the status model carries only the code and the name.
        return Enum.GetValues(typeof(Middleware.Devices.DeviceStatus))
            .Cast<Middleware.Devices.DeviceStatus>()
            .Select(t => t.GetAttribute<DeviceStatusAttribute>())
            .Where(a => a != null)
            .Select(a => new Models.DeviceStatus
            {
                Id = a.ExternalCode,
                Name = a.Name,
            });
    }
}
