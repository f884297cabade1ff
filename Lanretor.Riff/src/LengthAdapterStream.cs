/*
 * Presents a base stream as read-only data of exactly the requested length. Reads pass through
 * from the base's current position, stop at that length, and are filled with zero bytes once the
 * base runs out first. Position is a counter kept here, separate from the base position, and it
 * drives both the cut-off and the padding; seeking and writing are refused.
 */
using System;
using System.IO;

namespace Lanretor.Riff
{
    public class LengthAdapterStream : Stream
    {
        private Stream BaseStream { get; }

        public override long Length { get; }

        private const int EndOfStream = -1;

        /// <summary>
        /// Counts the bytes handed out since construction, starting at 0 whatever the base position
        /// was. Setting it moves no base data; it only shifts where the cut-off and the padding
        /// apply.
        /// </summary>
        public override long Position { get; set; }

        private const int Padding = 0;

        public LengthAdapterStream(Stream input, long length)
        {
            if (input == null)
            {
                throw new ArgumentNullException(nameof(input), "Input stream must not be null.");
            }
            // A length of zero or less is refused, so a new stream has at least one byte to give.
            if (length < 1)
            {
                throw new ArgumentException("Length cannot be less than 1.", nameof(length));
            }

            BaseStream = input;
            Length = length;
            Position = 0;
        }

        public override int ReadByte()
        {
            if (Position >= Length)
            {
                return EndOfStream;
            }

            var data = BaseStream.ReadByte();
            if (data == EndOfStream && Position < Length)
            {
                data = Padding; // Stream is padded with zeros when required
            }

            Position++;
            return data;
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            int found = 0;
            // With Length 10, a base holding 6 bytes and a request of 16, the first pass reads 6
            // and the next asks for min(10, 4) = 4. That pass gets 0 and pads 4 zeros, and the
            // third pass stops at Position 10, so the call returns 10. A count of 0 returns 0
            // without touching the base.
            while (count > 0 && found < count)
            {
                // Return genuine end of stream when required
                if (Position >= Length)
                {
                    break;
                }

                // It may need to remain within the parent/base stream
                var length = Math.Min(count - found, (int)(Length - Position));
                var read = BaseStream.Read(buffer, offset + found, length);

                found += read;
                Position += read;

                // Pad remainder of buffer once the base has ended; a short read only means more
                // is to come
                while (read == 0 && found < count && Position < Length)
                {
                    buffer[offset + found] = Padding;
                    found++;
                    Position++;
                }
            }

            return found;
        }

        public override void Flush() => BaseStream.Flush();

        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException("Cannot seek the altered stream.");

        public override void SetLength(long value) => throw new NotSupportedException("Cannot change the length of the altered stream.");

        public override void WriteByte(byte value) => throw new NotSupportedException("Cannot write to the altered stream.");

        public override void Write(byte[] buffer, int offset, int count) => throw new NotSupportedException("Cannot write to the altered stream.");

        public override bool CanRead => BaseStream.CanRead;

        public override bool CanSeek => false;

        public override bool CanWrite => false;

    }
}
