/*
 * Read-only view of an application: its name, its version and whether it is launched.
 */
namespace Lanretor.DeviceLink.Server.Middleware.Applications;

public interface IApplication
{
    public string Name { get; }

    public string Version { get; }

    public bool IsLaunched { get; }
}
