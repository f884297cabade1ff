using System.Security.Cryptography;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Net.Http.Headers;

namespace Lanretor.DeviceLink.Server.Middleware.Mvc;

/// <summary>
/// Sends a stream as the body with its SHA-256 in Content-SHA256, and answers a single byte range
/// with 206 and Content-Range, whatever the method, since device commands are POSTs. The hash
/// always covers the whole stream. The result owns the stream and disposes it once written.
/// </summary>
public sealed class HashedStreamResult(Stream stream, string contentType) : IActionResult
{
    private Stream Stream { get; } = stream;

    private string ContentType { get; } = contentType;

    public async Task ExecuteResultAsync(ActionContext context)
    {
        await using var body = Stream.CanSeek ? Stream : new MemoryStream();
        if (!Stream.CanSeek)
        {
            await using (Stream)
            {
                await Stream.CopyToAsync(body);
            }
        }

        body.Position = 0;
        var response = context.HttpContext.Response;
        response.Headers["Content-SHA256"] = Convert.ToBase64String(await SHA256.HashDataAsync(body));
        response.Headers.AcceptRanges = "bytes";
        response.ContentType = ContentType;

        long start = 0, length = body.Length;
        if (RangeHeaderValue.TryParse(context.HttpContext.Request.Headers.Range.ToString(), out var range)
            && range.Unit == "bytes" && range.Ranges.Count == 1)
        {
            var item = range.Ranges.Single();
            start = item.From ?? Math.Max(0, body.Length - item.To!.Value);
            var end = item.From == null ? body.Length - 1 : Math.Min(item.To ?? body.Length - 1, body.Length - 1);
            if (start >= body.Length || start > end)
            {
                response.StatusCode = StatusCodes.Status416RangeNotSatisfiable;
                response.Headers.ContentRange = $"bytes */{body.Length}";
                return;
            }

            response.StatusCode = StatusCodes.Status206PartialContent;
            response.Headers.ContentRange = $"bytes {start}-{end}/{body.Length}";
            length = end - start + 1;
        }

        response.ContentLength = length;
        body.Position = start;
        var buffer = new byte[81920];
        for (int read; length > 0 && (read = await body.ReadAsync(buffer.AsMemory(0, (int)Math.Min(buffer.Length, length)))) > 0; length -= read)
        {
            await response.Body.WriteAsync(buffer.AsMemory(0, read));
        }
    }
}
