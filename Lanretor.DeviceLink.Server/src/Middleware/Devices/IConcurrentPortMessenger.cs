/*
 * Sends a slice of a request buffer with an executionDelay argument. The second overload also
 * reads into a slice of a response buffer and returns an int.
 */
using System;
using System.Threading.Tasks;

namespace Lanretor.DeviceLink.Server.Middleware.Devices;

public interface IConcurrentPortMessenger : IDisposable
{
    Task SendAsync(byte[] requestBuffer, int requestOffset, int requestCount, int executionDelay);

    Task<int> SendAsync(byte[] requestBuffer, int requestOffset, int requestCount, byte[] responseBuffer, int responseOffset, int responseCount, int executionDelay);
}
