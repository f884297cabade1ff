/*
 * Reflection helpers that move between enum values and their attribute metadata. GetAttribute
 * reads an attribute off a value. The generic GetTypeFromName and GetTypeFromExternalCode scan an
 * enum's members and return the first one whose VitalTypeAttribute name or external code equals
 * the given string. The ParameterType and UnitType wrappers simply fix the type arguments of those
 * two scans.
 */
using System;
using System.Linq;
using System.Reflection;

namespace Lanretor.Enumerations
{
    public static class EnumExtensions
    {
        public static TAttribute GetAttribute<TAttribute>(this Enum value) where TAttribute : Attribute
        {
            // The member is found by its ToString text, so a value that is not a declared member
            // makes First throw. An example is a bare number such as (DeviceType)3, whose text
            // names no field. If the member lacks the attribute, the result is null.
            return value.GetType().GetMember(value.ToString()).First().GetCustomAttribute<TAttribute>();
        }

        public static ParameterType GetParameterTypeFromName(this string name)
        {
            return GetTypeFromName<ParameterType, ParameterTypeAttribute>(name);
        }

        public static ParameterType GetParameterTypeFromExternalCode(this string exCode)
        {
            return GetTypeFromExternalCode<ParameterType, ParameterTypeAttribute>(exCode);
        }
        
        /// <exception cref="ArgumentException">Field not found</exception>
        public static UnitType GetUnitTypeFromName(this string name)
        {
            return GetTypeFromName<UnitType, UnitTypeAttribute>(name);
        }

        public static UnitType GetUnitTypeFromExternalCode(this string exCode)
        {
            return GetTypeFromExternalCode<UnitType, UnitTypeAttribute>(exCode);
        }
        
        /// <exception cref="ArgumentException">Field not found</exception>
        public static T GetTypeFromName<T, TAttribute>(string name) where TAttribute :VitalTypeAttribute
        {
            var type = typeof(T);
            // A non-enum T is rejected up front, because the field scan below relies on enum
            // members being the only public static fields.
            if (!type.IsEnum)
            {
                throw new InvalidOperationException();
            }
 
            // Members are checked in declaration order and the first match wins. The comparison is
            // case-sensitive, so "volume" does not match "Volume".
            foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                var attribute = Attribute.GetCustomAttribute(field, typeof(TAttribute)) as TAttribute;
                if (attribute != null)
                {
                    if (attribute.Name == name) return (T)field.GetValue(null);
                }
                else
                {
                    // A member without the attribute falls back to matching its own identifier.
                    // For example, an untagged member Foo is returned for "Foo".
                    if (field.Name == name)  return (T)field.GetValue(null);
                }
            }
            throw new ArgumentException("Field not found.", $"name: {name}");
        }

        /// <exception cref="ArgumentException">Field not found</exception>
        public static T GetTypeFromExternalCode<T, TAttribute>(string exCode) where TAttribute :VitalTypeAttribute
        {
            var type = typeof(T);
            if (!type.IsEnum)
            {
                throw new InvalidOperationException();
            }
 
            foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                // Works the same way as the name scan, except that it compares ExternalCode.
                // Untagged members still match on their identifier, so an identifier can be
                // confused with an external code.
                if (Attribute.GetCustomAttribute(field, typeof(TAttribute)) is TAttribute attribute)
                {
                    if (attribute.ExternalCode == exCode) return (T)field.GetValue(null);
                }
                else
                {
                    if (field.Name == exCode)  return (T)field.GetValue(null);
                }
            }
            throw new ArgumentException("Field not found.", $"name: {exCode}");
        }
    }
}
