/*
 * Gives the same fixed-length, zero-padded, read-only view as the buffered variant, but one byte
 * at a time. Read fills the buffer through ReadByte, so the base is asked for one byte per output
 * byte, and Position counts the bytes returned until it reaches Length.
 */
using System;
using System.IO;

namespace Lanretor.Riff
{
    public class LengthAdapterStreamLegacy : Stream
    {
        public override long Length { get; }

        private const int EndOfStream = -1;

        public override long Position { get; set; }

        private const int Padding = 0;

        private Stream BaseStream { get; }

        public LengthAdapterStreamLegacy(Stream input, long length)
        {
            if (input == null)
            {
                throw new ArgumentNullException(nameof(input), "Input stream must not be null.");
            }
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
            // Any negative base result counts as the base having ended. The Position test already
            // holds here, since the guard above has returned for Position at or past Length.
            if (data < 0 && Position < Length)
            {
                data = Padding; // Stream is padded with zeros when required
            }

            Position++;
            return data;
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            for (var i = 0; i < count; i++)
            {
                var value = ReadByte();
                // ReadByte pads until Length, so -1 appears only once Position reaches Length, and
                // a short count means the fixed length was reached.
                if (value == -1)
                {
                    return i;
                }

                buffer[offset + i] = (byte)value;
            }

            return count;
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
