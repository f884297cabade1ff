/*
 * Wraps a list of DeviceAuditTrailCreation entries; the list starts empty rather than null.
 */
using System.Collections.Generic;
using Lanretor.WebPortal.Client;

namespace Lanretor.DeviceLink.Server.Devices.P230In2itive
{
    public class DeviceAuditTrailWrapper
    {
        public List<DeviceAuditTrailCreation> AuditEvents { get; set; } = new List<DeviceAuditTrailCreation>();
    }
}
