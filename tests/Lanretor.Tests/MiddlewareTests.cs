/*
 * Tests two middleware pieces without a running server. HashedStreamResult is executed against a
 * bare DefaultHttpContext to check the body, its Content-SHA256 header and its answers to byte
 * ranges (206 or 416). SerialPortMessenger is driven over a real pseudo-terminal that a short
 * python3 script serves, echoing each request in capitals, so that test needs python3 on the
 * machine.
 */
using System.Diagnostics;
using System.IO.Ports;
using System.Security.Cryptography;
using System.Text;
using Lanretor.DeviceLink.Server.Middleware.Devices;
using Lanretor.DeviceLink.Server.Middleware.Mvc;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Routing;

namespace Lanretor.Tests;

public class MiddlewareTests
{
    /// <summary>
    /// Runs an action result against a fresh DefaultHttpContext whose body is a MemoryStream, so
    /// what the result wrote can be read back; range, when given, becomes the request's Range
    /// header.
    /// </summary>
    private static async Task<HttpResponse> Execute(IActionResult result, string range = null)
    {
        var context = new DefaultHttpContext();
        context.Response.Body = new MemoryStream();
        if (range != null)
        {
            context.Request.Headers.Range = range;
        }

        // ExecuteResultAsync needs an ActionContext; empty route data and an empty action
        // descriptor are all these results are given.
        await result.ExecuteResultAsync(new ActionContext(context, new RouteData(), new Microsoft.AspNetCore.Mvc.Abstractions.ActionDescriptor()));
        // The body is rewound so the assertions read it from its first byte.
        context.Response.Body.Position = 0;
        return context.Response;
    }

    [Fact]
    public async Task HashedStreamCarriesItsHashAndAnswersRanges()
    {
        // Each byte equals its offset (0 to 99), so a slice's expected content is just that offset
        // range.
        var content = Enumerable.Range(0, 100).Select(i => (byte)i).ToArray();
        var hash = Convert.ToBase64String(SHA256.HashData(content));

        var whole = await Execute(new HashedStreamResult(new MemoryStream(content), "application/octet-stream"));
        // The header is the Base64 SHA-256 of the whole content.
        Assert.Equal(hash, whole.Headers["Content-SHA256"].ToString());
        Assert.Equal(content, ((MemoryStream)whole.Body).ToArray());

        // A stream that cannot seek is read whole first; the hash covers all of it.
        var part = await Execute(new HashedStreamResult(new BufferedStream(new NonSeekable(content)), "application/octet-stream"), "bytes=10-19");
        // bytes=10-19 is inclusive at both ends: ten bytes, offsets 10 to 19, matching
        // content[10..20].
        Assert.Equal(StatusCodes.Status206PartialContent, part.StatusCode);
        Assert.Equal("bytes 10-19/100", part.Headers.ContentRange.ToString());
        // The hash header still covers all 100 bytes, not just the ten sent.
        Assert.Equal(hash, part.Headers["Content-SHA256"].ToString());
        Assert.Equal(content[10..20], ((MemoryStream)part.Body).ToArray());

        // A suffix range of 5 means the last five bytes: 100 − 5 = 95, so offsets 95 to 99.
        var tail = await Execute(new HashedStreamResult(new MemoryStream(content), "application/octet-stream"), "bytes=-5");
        Assert.Equal("bytes 95-99/100", tail.Headers.ContentRange.ToString());
        Assert.Equal(content[95..], ((MemoryStream)tail.Body).ToArray());

        // A range starting at 100 begins at the length itself, so nothing can be sent; the answer
        // is 416 with the total length in Content-Range.
        var beyond = await Execute(new HashedStreamResult(new MemoryStream(content), "application/octet-stream"), "bytes=100-");
        Assert.Equal(StatusCodes.Status416RangeNotSatisfiable, beyond.StatusCode);
        Assert.Equal("bytes */100", beyond.Headers.ContentRange.ToString());
    }

    /// <summary>
    /// Reports it cannot seek while still holding the bytes, which forces the result down its
    /// read-whole-first path.
    /// </summary>
    private sealed class NonSeekable(byte[] content) : MemoryStream(content)
    {
        public override bool CanSeek => false;
    }

    /// <summary>
    /// A device on a pseudo-terminal that answers each request with it in capitals.
    /// </summary>
    private const string Device = """
        import os, pty, select, sys, tty
        master, slave = pty.openpty()
        tty.setraw(master)
        print(os.ttyname(slave), flush=True)
        while sys.stdin not in select.select([master, sys.stdin], [], [])[0]:
            os.write(master, os.read(master, 1024).upper())
        """;

    [Fact]
    public async Task SerialPortMessengerRunsOneExchangeAtATime()
    {
        var script = Path.GetTempFileName();
        File.WriteAllText(script, Device);
        // The script prints the terminal's path as its first line of output and keeps running
        // until its standard input closes.
        using var device = Process.Start(new ProcessStartInfo("python3", [script]) { RedirectStandardOutput = true, RedirectStandardInput = true })!;
        try
        {
            var port = new SerialPort(device.StandardOutput.ReadLine()!);
            port.Open();
            using var messenger = new SerialPortMessenger(port);

            // Sends request, waits up to delay milliseconds for up to expected bytes, and returns
            // the text of the bytes actually received.
            async Task<string> Exchange(string request, int expected, int delay)
            {
                var response = new byte[expected];
                var count = await messenger.SendAsync(Encoding.ASCII.GetBytes(request), 0, request.Length, response, 0, expected, delay);
                return Encoding.ASCII.GetString(response, 0, count);
            }

            Assert.Equal("GET", await Exchange("get", 3, 2000));

            // Ten bytes are asked for but the device sends three, so the exchange runs out its
            // 1500 ms wait and returns the three it has; the upper bound of 4000 ms allows for a
            // slow machine.
            var clock = Stopwatch.StartNew();
            Assert.Equal("ABC", await Exchange("abc", 10, 1500));
            Assert.InRange(clock.ElapsedMilliseconds, 1500, 4000);

            // Eight exchanges start together; each must get back its own request in capitals,
            // which holds only if the messenger lets one exchange finish before the next begins.
            var replies = await Task.WhenAll(Enumerable.Range(0, 8).Select(i => Exchange($"r{i}x", 3, 2000)));
            Assert.Equal(Enumerable.Range(0, 8).Select(i => $"R{i}X"), replies);

            // A send with no response buffer; the device still answers "GO", and the next exchange
            // must receive "OK" rather than that stray reply.
            await messenger.SendAsync(Encoding.ASCII.GetBytes("go"), 0, 2, 200);
            Assert.Equal("OK", await Exchange("ok", 2, 2000));
        }
        finally
        {
            // Closing standard input makes it readable at end of file, which ends the script's
            // select loop.
            device.StandardInput.Close();
            device.WaitForExit();
            File.Delete(script);
        }
    }
}
