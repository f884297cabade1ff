/*
 * Forms the base of every chunk: a four-character identifier, a payload size and the stream offset
 * where the chunk starts. Read skips a payload it does not parse by seeking forward size bytes
 * from the current position. Write emits the 8-byte header, and the subclasses that call it append
 * their payload right after.
 */
using System.IO;
using Lanretor.Riff.Extensions.IO;
using System.Text;
using System;

namespace Lanretor.Riff.Wave.Chunks
{
    /// <summary>
    ///     Representation of a RIFF chunk.
    /// </summary>
    public class RiffChunk
    {
        /// <summary>
        ///     Gets the identifier.
        /// </summary>
        /// <value>
        ///     The identifier.
        /// </value>
        public string Identifier { get; }

        /// <summary>
        ///     Gets the size.
        /// </summary>
        /// <value>
        ///     The size.
        /// </value>
        public long Size { get; }

        public long Start { get; }

        public RiffChunk(string identifier, long size, long start)
        {
            Identifier = identifier;
            Size = size;
            Start = start;
        }

        /// <summary>
        /// The stream must be placed at the payload, since the seek is relative to the current
        /// position.
        /// </summary>
        public static RiffChunk Read(Stream stream, string identifier, long size, long start)
        {
            stream.Seek(size, SeekOrigin.Current);

            return new RiffChunk(identifier, size, start);
        }

        public virtual void Write(Stream stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException(nameof(stream));
            }

            if (!stream.CanWrite)
            {
                throw new ArgumentException("Stream is not writable.", nameof(stream));
            }

            // The size field holds 32 bits, so a larger size is clamped, for example 5,000,000,000
            // is written as 4,294,967,295.
            var dataSize = Size;

            if (dataSize > uint.MaxValue)
            {
                dataSize = uint.MaxValue;
            }

            using (var writer = new BinaryWriter(stream, Encoding.ASCII, true))
            {
                writer.WriteRawString(Identifier, Encoding.ASCII);
                writer.Write((uint) dataSize);
            }
        }
    }
}
