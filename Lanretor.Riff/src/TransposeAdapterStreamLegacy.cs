/*
 * Overlays a byte array on a span of the base stream as the buffered variant does, but one byte at
 * a time. Reads consume a base byte and then substitute the overlay value, and writes inside the
 * span go to the array while the base position steps past. A base byte must exist for a
 * substitution, so the overlay never extends the stream past the base's end.
 */
using System;
using System.IO;

namespace Lanretor.Riff
{
    public class TransposeAdapterStreamLegacy : Stream
    {
        private Stream BaseStream { get; }

        private readonly byte[] _values;
        private readonly long _offsetStart;
        private readonly long _offsetEnd;

        public TransposeAdapterStreamLegacy(Stream input, long offset, byte[] values)
        {
            if (input == null)
            {
                throw new ArgumentNullException(nameof(input), "Input stream must not be null.");
            }
            if (values == null)
            {
                throw new ArgumentNullException(nameof(values), "Values must not be null.");
            }

            BaseStream = input;
            _offsetStart = offset;
            _values = values;
            _offsetEnd = _offsetStart + values.Length;
        }

        public override int ReadByte()
        {
            var position = Position;
            // The base byte is always read to advance the position, then replaced when it falls
            // inside the overlay; the end of the base stays the end.
            var value = BaseStream.ReadByte();
            if (value != -1 && position >= _offsetStart && position < _offsetEnd)
            {
                value = _values[position - _offsetStart];
            }

            return value;
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            for (var i = 0; i < count; i++)
            {
                var value = ReadByte();
                // A -1 comes only from the base ending, so the count returned is the number of
                // bytes left in the base, overlay or not.
                if (value == -1)
                {
                    return i;
                }

                buffer[offset + i] = (byte)value;
            }


            return count;
        }

        public override void Flush() => BaseStream.Flush();

        public override long Seek(long offset, SeekOrigin origin) => BaseStream.Seek(offset, origin);

        public override void SetLength(long value) => BaseStream.SetLength(value);

        public override void WriteByte(byte value)
        {
            // Position++ moves the base position one byte on without writing, leaving the base
            // byte in the span unchanged.
            if (Position >= _offsetStart && Position < _offsetEnd)
            {
                _values[Position - _offsetStart] = value;
                Position++;
                return;
            }

            // Outside the span the byte goes to the base, which advances its own position.
            BaseStream.WriteByte(value);
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            for (var i = 0; i < count; i++)
            {
                WriteByte(buffer[offset + i]);
            }
        }

        public override bool CanRead => BaseStream.CanRead;

        public override bool CanSeek => BaseStream.CanSeek;

        public override bool CanWrite => BaseStream.CanWrite;

        public override long Length => BaseStream.Length;

        public override long Position
        {
            get => BaseStream.Position;
            set => BaseStream.Position = value;
        }
    }
}
