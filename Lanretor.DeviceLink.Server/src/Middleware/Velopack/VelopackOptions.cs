namespace Lanretor.DeviceLink.Server.Middleware.Velopack;

/// <summary>
/// Where the update manager looks for releases: a feed URL or a local folder.
/// </summary>
public sealed class VelopackOptions
{
    public string UrlOrPath { get; set; }
}
