/*
 * Reads the whole request body as a string, decoding as UTF-8 unless an encoding is given;
 * disposing the reader also disposes the body stream.
 */
using System.Text;
using Microsoft.AspNetCore.Http;

namespace Lanretor.DeviceLink.Server.Controllers;

public static class HttpRequestExtensions
{
  public static async Task<string> ReadBodyAsync(this HttpRequest request,
    Encoding? encoding = null)
  {
    using var reader = new StreamReader(request.Body, encoding ?? Encoding.UTF8);
    return await reader.ReadToEndAsync();
  }
}
