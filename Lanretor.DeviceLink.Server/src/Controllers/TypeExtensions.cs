/*
 * IsString tests for exactly string. IsEnumerable checks the implemented interfaces, so it is also
 * true for string.
 */
using System;
using System.Collections;
using System.Linq;

namespace Lanretor.DeviceLink.Server.Controllers;

public static class TypeExtensions
{
    public static bool IsString(this Type type)
    {
        return type == typeof(string);
    }

    public static bool IsEnumerable(this Type type)
    {
        return type.GetInterfaces().Contains(typeof(IEnumerable));
    }
}
