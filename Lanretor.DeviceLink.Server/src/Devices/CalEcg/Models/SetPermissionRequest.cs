/*
 * Names a permission and whether it is turned on. Enabled is false when omitted.
 */
namespace Lanretor.DeviceLink.Server.Devices.CalEcg.Models
{
    /// <summary>
    /// CalEcg permission e.g. for Still Report generation
    /// </summary>
    public class SetPermissionRequest
    {
        public string Permission { get; set; } = null!;
        public bool Enabled { get; set; } = false;
    }
}
