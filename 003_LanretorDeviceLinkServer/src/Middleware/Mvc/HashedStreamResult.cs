using System.Security.Cryptography;
using Microsoft.AspNetCore.Mvc;

namespace Lanretor.DeviceLink.Server.Middleware.Mvc;

/// <summary>
/// Sends a stream as the body with its SHA-256 in Content-SHA256, and answers range requests
/// with Content-Range. The result owns the stream and disposes it once written.
/// </summary>
public sealed class HashedStreamResult(Stream stream, string contentType) : IActionResult
{
    private Stream Stream { get; } = stream;

    private string ContentType { get; } = contentType;

    public async Task ExecuteResultAsync(ActionContext context)
    {
        var body = Stream;
        if (!body.CanSeek)
        {
            body = new MemoryStream();
            await using (Stream)
            {
                await Stream.CopyToAsync(body);
            }
        }

        body.Position = 0;
        var hash = await SHA256.HashDataAsync(body);
        body.Position = 0;

        context.HttpContext.Response.Headers["Content-SHA256"] = Convert.ToBase64String(hash);

        await new FileStreamResult(body, ContentType) { EnableRangeProcessing = true }.ExecuteResultAsync(context);
    }
}
