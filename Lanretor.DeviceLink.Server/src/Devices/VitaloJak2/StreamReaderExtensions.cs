/*
 * Reads a run of characters starting at a byte position of the reader's underlying stream.
 */
using System.IO;
using System.Threading.Tasks;

namespace Lanretor.DeviceLink.Server.Devices.VitaloJak2
{
    public static class StreamReaderExtensions
    {
        public static async Task<string> ReadSubString(this StreamReader reader, int index, int count)
        {
            reader.BaseStream.Position = index;

            // Without discarding, the reader would return characters it had buffered from the old
            // position.
            reader.DiscardBufferedData();

            var buffer = new char[count];

            var recordLength = await reader.ReadAsync(buffer, 0, count);

            // ReadAsync may return fewer than count characters at the end of the stream; the
            // resize drops the unused slots.
            System.Array.Resize(ref buffer, recordLength);

            return new string(buffer);
        }
    }
}
