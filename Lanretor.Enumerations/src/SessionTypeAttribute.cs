/*
 * Attribute pairing a name with an external code for enum fields. It does not derive from
 * VitalTypeAttribute, so the EnumExtensions lookups cannot take it.
 */
using System;

namespace Lanretor.Enumerations
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SessionTypeAttribute : Attribute
    {
        public string Name { get; }
        public string ExternalCode { get; }

        public SessionTypeAttribute(string name, string externalCode)
        {
            Name = name;
            ExternalCode = externalCode;
        }
    }
}
