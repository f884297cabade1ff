namespace Lanretor.DeviceLink.Server.Models
{
    /// <summary>
    /// A release the update feed offers; Id is its package file name.
    /// </summary>
    public sealed class Update
    {
        public string Id { get; set; }

        public string Version { get; set; }

        public long FileSize { get; set; }

        public bool IsDelta { get; set; }
    }
}
