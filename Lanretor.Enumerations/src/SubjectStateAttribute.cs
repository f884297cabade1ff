/*
 * Attribute pairing a name with an external code for enum fields. It does not derive from
 * VitalTypeAttribute, so the EnumExtensions lookups cannot take it.
 */
using System;

namespace Lanretor.Enumerations
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SubjectStateAttribute : Attribute
    {
        public string Name { get; }
        public string ExternalCode { get; }

        public SubjectStateAttribute(string name, string externalCode)
        {
            Name = name;
            ExternalCode = externalCode;
        }
    }
}
