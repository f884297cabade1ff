/*
 * Exception with three constructors: parameterless, message only, and message plus inner
 * exception.
 */
using System;


namespace Lanretor.DeviceLink.Server.Exceptions
{
    public class P230InitializeException : Exception
    {
        public P230InitializeException()
        {
        }

        public P230InitializeException(string message) : base(message)
        {
        }

        public P230InitializeException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
