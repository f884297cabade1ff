/*
 * Exception carrying a message and an optional inner exception, which defaults to null.
 */
using System;

namespace Lanretor.DeviceLink.Server.Exceptions
{
    public class BadGatewayException : Exception
    {
        public BadGatewayException(string message, Exception innerException = null) : base(message, innerException)
        {
        }
    }
}
