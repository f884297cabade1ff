namespace Lanretor.DeviceLink.Server.Wrappers
{
    /// <summary>
    /// The desktop's dispatcher that the CalECG application is handed; nothing calls it yet.
    /// </summary>
    public interface IDispatcher
    {
    }
}
