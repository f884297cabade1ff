/*
 * Attribute that attaches a name string to an enum field, such as the members of DataItemType.
 */
using System;

namespace Lanretor.Enumerations
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class DataItemTypeAttribute : Attribute
    {
        public string Name { get; }

        public DataItemTypeAttribute(string name)
        {
            Name = name;
        }
    }
}
