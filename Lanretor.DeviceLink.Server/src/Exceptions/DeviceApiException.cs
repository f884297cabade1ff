/*
 * Exception type with three constructors: no arguments, a message, or a message with an inner
 * exception.
 */
using System;

namespace Lanretor.DeviceLink.Server.Exceptions
{
    public class DeviceApiException : Exception
    {
        public DeviceApiException()
        {
        }

        
        public DeviceApiException(string message) : base(message)
        {
        }

        
        public DeviceApiException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
