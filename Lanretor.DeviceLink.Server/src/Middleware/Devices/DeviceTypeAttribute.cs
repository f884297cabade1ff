/*
 * Attribute placed at most once on a field, giving an external code, name, vendor and an optional
 * serial prefix that is null when omitted.
 */
using System;

namespace Lanretor.DeviceLink.Server.Middleware.Devices
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class DeviceTypeAttribute(string externalCode, string name, string vendor, string serialPrefix = null) : Attribute
    {
        public string ExternalCode { get; } = externalCode;

        public string Name { get; } = name;

        public string Vendor { get; } = vendor;

        public string SerialPrefix { get; } = serialPrefix;
    }
}
