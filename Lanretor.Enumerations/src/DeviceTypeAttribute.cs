/*
 * Attribute holding per-device metadata for DeviceType members: display name, protocol code,
 * serial-number prefix, whether that prefix is present on the device, external code and a
 * simulator flag. It does not derive from VitalTypeAttribute, so the generic lookups in
 * EnumExtensions cannot take it.
 */
using System;

namespace Lanretor.Enumerations
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class DeviceTypeAttribute : Attribute
    {
        public string Name { get; }
        public string ProtocolCode { get; }
        public string SerialNumberPrefix { get; }
        public bool IsSerialNumberPrefixPresentOnDevice { get; }
        public string ExternalCode { get; }

        public bool IsSimulator { get; }

        /// <summary>
        /// isSimulator is optional and defaults to false, so only simulator entries need to pass
        /// it.
        /// </summary>
        public DeviceTypeAttribute(string name, string protocolCode, string serialNumberPrefix, bool isSerialNumberPrefixPresentOnDevice, string externalCode, bool isSimulator = false)
        {
            Name = name;
            ProtocolCode = protocolCode;
            SerialNumberPrefix = serialNumberPrefix;
            IsSerialNumberPrefixPresentOnDevice = isSerialNumberPrefixPresentOnDevice;
            ExternalCode = externalCode;
            IsSimulator = isSimulator;
        }
    }
}
