/*
 * Reads a named WMI property as a string, giving null when the property is absent or its value is
 * null.
 */
using System.Linq;
using System.Management;

namespace Lanretor.DeviceLink.Server.Middleware.Devices
{
    public static class ManagementBaseObjectExtensions
    {
        public static string GetPropertyToString(this ManagementBaseObject item, string name)
        {
            return item.Properties.Cast<PropertyData>().SingleOrDefault(p => p.Name == name)?.Value?.ToString();
        }
    }
}
