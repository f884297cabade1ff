namespace Lanretor.DeviceLink.Server.Models
{
    /// <summary>
    /// A command a device or application answers at POST .../{id}/{command}.
    /// </summary>
    public sealed class DeviceAction
    {
        public string Name { get; set; }
    }
}
