using System.IO;
using System.Net;
using Microsoft.AspNetCore.Mvc;
using Lanretor.DeviceLink.Server.Middleware.Mvc;

namespace Lanretor.DeviceLink.Server.Controllers;

/// <summary>
/// Provides functionality to common to all API endpoints.
/// </summary>
public abstract class BaseController : ControllerBase
{
    private const string BinaryContentType = "application/octet-stream";

    #region Public Methods

    /// <summary>
    /// Base method for status codes; simply casts enumeration and calls up the chain.
    /// </summary>
    [NonAction]
    public virtual IActionResult StatusCode(HttpStatusCode status, object value)
    {
        // HttpStatusCode values are the numeric HTTP codes, so the cast maps directly onto the int
        // overload.
        return StatusCode((int)status, value);
    }

    /// <summary>
    /// Base method for status codes without any content.
    /// </summary>
    [NonAction]
    public virtual IActionResult StatusCode(HttpStatusCode status)
    {
        // The cast chooses the int overload of ControllerBase, so this does not call itself.
        return StatusCode((int)status);
    }

    /// <summary>
    /// Returns a HTTP 405 Method Not Allowed.
    /// </summary>
    [NonAction]
    public virtual IActionResult MethodNotAllowed()
    {
        return StatusCode(HttpStatusCode.MethodNotAllowed);
    }

    /// <summary>
    /// Encapsulates a stream into an action result.
    /// </summary>
    [NonAction]
    public virtual IActionResult HashedStream(Stream stream, string contentType = BinaryContentType)
    {
        // The stream is handed to HashedStreamResult, which writes it during result execution.
        // Callers should therefore not dispose it before returning.
        return new HashedStreamResult(stream, contentType);
    }

    #endregion
}
