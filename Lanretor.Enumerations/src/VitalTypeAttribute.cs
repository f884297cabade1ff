/*
 * Unsealed base attribute supplying the name and external code that the generic lookups in
 * EnumExtensions compare against.
 */
using System;

namespace Lanretor.Enumerations
{
    [AttributeUsage(AttributeTargets.Field)]
    public class VitalTypeAttribute : Attribute
    {
        public string ExternalCode { get; }
        public string Name { get; }

        public VitalTypeAttribute(string name, string exCode)
        {
            Name = name;
            ExternalCode = exCode;
        }
    }
}
