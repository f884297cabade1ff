/*
 * Records where a wave's sample data lies: reading skips the payload by seeking forward size bytes
 * from the current position, so only the chunk's size and start are kept.
 */
using System.IO;

namespace Lanretor.Riff.Wave.Chunks
{
    /// <summary>
    ///     Representation of a data chunk.
    /// </summary>
    /// <seealso cref="RiffChunk" />
    public class DataChunk : RiffChunk
    {
        public DataChunk(long size, long start) : base("data", size, start)
        {
        }

        public new static DataChunk FromStream(Stream stream, long size, long start)
        {
            stream.Seek(size, SeekOrigin.Current);

            return new DataChunk(size, start);
        }
    }
}
