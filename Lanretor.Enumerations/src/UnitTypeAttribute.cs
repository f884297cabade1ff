/*
 * Attribute for UnitType members that adds an optional DataItemType to the shared name and
 * external code used by the EnumExtensions lookups.
 */
using System;

namespace Lanretor.Enumerations
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class UnitTypeAttribute : VitalTypeAttribute
    {
        /// <summary>
        /// This stays null when the two-argument constructor is used.
        /// </summary>
        public DataItemType? DataItemType { get; }

        public UnitTypeAttribute(string name, string externalCode, DataItemType dataItemType) : base(name, externalCode)
        {
            DataItemType = dataItemType;
        }
        public UnitTypeAttribute(string name, string externalCode) : base(name, externalCode)
        {
        }
    }
}
