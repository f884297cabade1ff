/*
 * Turns an exception raised while handling a request into an HTTP error response. It picks a
 * status code from the exception's type, logs the failure with the request path and that status,
 * and writes a ProblemDetails body whose detail is the exception message.
 */
using Microsoft.AspNetCore.Diagnostics;
using Microsoft.AspNetCore.Http;
using Lanretor.DeviceLink.Server.Exceptions;

namespace Lanretor.DeviceLink.Server.Middleware.Diagnostics;

/// <summary>
/// Answers an exception that a request raised with ProblemDetails and a status code that fits it.
/// </summary>
public sealed class ApiExceptionHandler(IProblemDetailsService problemDetailsService, ILogger<ApiExceptionHandler> logger) : IExceptionHandler
{
    public async ValueTask<bool> TryHandleAsync(HttpContext httpContext, Exception exception, CancellationToken cancellationToken)
    {
        // Arms are tried top to bottom and also match subclasses, so ArgumentNullException gets
        // 400 and ObjectDisposedException gets 409; anything unlisted gets 500.
        var status = exception switch
        {
            ArgumentException or DeviceApiException or Newtonsoft.Json.JsonException => StatusCodes.Status400BadRequest,
            InvalidOperationException => StatusCodes.Status409Conflict,
            NotSupportedException => StatusCodes.Status501NotImplemented,
            BadGatewayException or HttpRequestException => StatusCodes.Status502BadGateway,
            P230InitializeException => StatusCodes.Status503ServiceUnavailable,
            _ => StatusCodes.Status500InternalServerError,
        };

        logger.LogError(exception, "Request {Path} failed with {Status}", httpContext.Request.Path, status);

        httpContext.Response.StatusCode = status;
        // The status is set on the response before writing; returning false lets ASP.NET Core fall
        // through to its other error handling.
        return await problemDetailsService.TryWriteAsync(new ProblemDetailsContext
        {
            HttpContext = httpContext,
            Exception = exception,
            ProblemDetails =
            {
                Status = status,
                Detail = exception.Message,
            },
        });
    }
}
