/*
 * Reflection helpers. A method counts as async only when it carries AsyncStateMachineAttribute; a
 * method that returns a Task without the async keyword is not counted.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Lanretor.DeviceLink.Server.Middleware.Devices
{
    public static class MethodInfoExtensions
    {
        public static bool HasCustomAttribute<TAttribute>(this MethodInfo method) where TAttribute : Attribute => method.GetCustomAttribute<TAttribute>() != null;


        public static bool IsAsync(this MethodInfo method) => method.HasCustomAttribute<AsyncStateMachineAttribute>();
    }
}
