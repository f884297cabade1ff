/*
 * Attribute placed at most once on a field, giving it an external code and a display name.
 */
using System;

namespace Lanretor.DeviceLink.Server.Middleware.Devices
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class DeviceStatusAttribute(string externalCode, string name) : Attribute
    {
        public string ExternalCode { get; } = externalCode;

        public string Name { get; } = name;
    }
}
