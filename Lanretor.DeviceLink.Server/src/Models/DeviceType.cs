namespace Lanretor.DeviceLink.Server.Models
{
    /// <summary>
    /// Id is the DT_ external code.
    /// </summary>
    public sealed class DeviceType
    {
        public string Id { get; set; }

        public string Vendor { get; set; }

        public string Name { get; set; }

        public string SerialPrefix { get; set; }
    }
}
