using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Threading;
using System.Threading.Tasks;

namespace Lanretor.DeviceLink.Server.Middleware.Devices;

/// <summary>
/// Runs one request and reply on the port at a time, so commands from the API and the device's
/// own poller never interleave on the wire.
/// </summary>
public sealed class SerialPortMessenger(SerialPort port) : IConcurrentPortMessenger
{
    private SerialPort Port { get; } = port;

    private SemaphoreSlim Exchange { get; } = new(1, 1);

    /// <summary>
    /// Writes the request, then gives the device executionDelay milliseconds to act on it.
    /// </summary>
    public async Task SendAsync(byte[] requestBuffer, int requestOffset, int requestCount, int executionDelay)
    {
        await Exchange.WaitAsync();
        try
        {
            Port.DiscardInBuffer();
            Port.Write(requestBuffer, requestOffset, requestCount);
            await Task.Delay(executionDelay);
        }
        finally
        {
            Exchange.Release();
        }
    }

    /// <summary>
    /// Writes the request and reads until responseCount bytes have arrived or executionDelay
    /// milliseconds have passed; returns the count read, which is short on a timeout.
    /// </summary>
    public async Task<int> SendAsync(byte[] requestBuffer, int requestOffset, int requestCount, byte[] responseBuffer, int responseOffset, int responseCount, int executionDelay)
    {
        await Exchange.WaitAsync();
        var received = 0;
        try
        {
            Port.DiscardInBuffer();
            Port.Write(requestBuffer, requestOffset, requestCount);

            var clock = Stopwatch.StartNew();
            while (received < responseCount && clock.ElapsedMilliseconds < executionDelay)
            {
                var available = Math.Min(Port.BytesToRead, responseCount - received);
                if (available > 0)
                {
                    received += Port.Read(responseBuffer, responseOffset + received, available);
                }
                else
                {
                    await Task.Delay(10);
                }
            }

            return received;
        }
        catch (Exception exception) when (exception is TimeoutException or InvalidOperationException or System.IO.IOException)
        {
            return received;
        }
        finally
        {
            Exchange.Release();
        }
    }

    public void Dispose()
    {
        Port.Dispose();
        Exchange.Dispose();
    }
}
