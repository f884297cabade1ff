namespace Lanretor.DeviceLink.Server.Models
{
    /// <summary>
    /// Id is the DS_ external code.
    /// </summary>
    public sealed class DeviceStatus
    {
        public string Id { get; set; }

        public string Name { get; set; }
    }
}
