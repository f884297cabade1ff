namespace Lanretor.Vcd.Interfaces
{
    /// <summary>
    /// Marks a session recorded by a device.
    /// </summary>
    public interface IDeviceSessionModel
    {
    }
}
