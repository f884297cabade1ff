using System.Security.Cryptography;
using Lanretor.DeviceLink.Server.Middleware.Mvc;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Routing;

namespace Lanretor.Tests;

public class MiddlewareTests
{
    private static async Task<HttpResponse> Execute(IActionResult result, string range = null)
    {
        var context = new DefaultHttpContext();
        context.Response.Body = new MemoryStream();
        if (range != null)
        {
            context.Request.Headers.Range = range;
        }

        await result.ExecuteResultAsync(new ActionContext(context, new RouteData(), new Microsoft.AspNetCore.Mvc.Abstractions.ActionDescriptor()));
        context.Response.Body.Position = 0;
        return context.Response;
    }

    [Fact]
    public async Task HashedStreamCarriesItsHashAndAnswersRanges()
    {
        var content = Enumerable.Range(0, 100).Select(i => (byte)i).ToArray();
        var hash = Convert.ToBase64String(SHA256.HashData(content));

        var whole = await Execute(new HashedStreamResult(new MemoryStream(content), "application/octet-stream"));
        Assert.Equal(hash, whole.Headers["Content-SHA256"].ToString());
        Assert.Equal(content, ((MemoryStream)whole.Body).ToArray());

        // A stream that cannot seek is read whole first; the hash covers all of it.
        var part = await Execute(new HashedStreamResult(new BufferedStream(new NonSeekable(content)), "application/octet-stream"), "bytes=10-19");
        Assert.Equal(StatusCodes.Status206PartialContent, part.StatusCode);
        Assert.Equal("bytes 10-19/100", part.Headers.ContentRange.ToString());
        Assert.Equal(hash, part.Headers["Content-SHA256"].ToString());
        Assert.Equal(content[10..20], ((MemoryStream)part.Body).ToArray());

        var tail = await Execute(new HashedStreamResult(new MemoryStream(content), "application/octet-stream"), "bytes=-5");
        Assert.Equal("bytes 95-99/100", tail.Headers.ContentRange.ToString());
        Assert.Equal(content[95..], ((MemoryStream)tail.Body).ToArray());

        var beyond = await Execute(new HashedStreamResult(new MemoryStream(content), "application/octet-stream"), "bytes=100-");
        Assert.Equal(StatusCodes.Status416RangeNotSatisfiable, beyond.StatusCode);
        Assert.Equal("bytes */100", beyond.Headers.ContentRange.ToString());
    }

    private sealed class NonSeekable(byte[] content) : MemoryStream(content)
    {
        public override bool CanSeek => false;
    }
}
