using System;
using System.IO;

namespace Lanretor.Riff
{
    /// <summary>
    /// A byte-by-byte variant of the clip adapter that drains the hidden region by reading through
    /// it.
    /// </summary>
    public class ClipAdapterStreamLegacy : Stream
    {
        private Stream BaseStream { get; }

        private readonly long _offsetStart;
        private readonly long _offsetEnd;
        private readonly long _count;

        public ClipAdapterStreamLegacy(Stream stream, long offset, long count)
        {
            if (stream == null)
            {
                throw new ArgumentNullException(nameof(stream));
            }

            BaseStream = stream;
            _offsetStart = offset;
            _count = count;
            _offsetEnd = _offsetStart + _count;
        }

        public override int ReadByte()
        {
            // Each hidden byte is read and discarded until the base position leaves the region; a
            // base that ends inside it ends the stream.
            while (BaseStream.Position >= _offsetStart && BaseStream.Position < _offsetEnd)
            {
                if (BaseStream.ReadByte() == -1)
                {
                    return -1;
                }
            }

            return BaseStream.ReadByte();
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            // Every byte goes through ReadByte, so the skip logic applies per byte; a -1 stops the
            // loop and returns the number of bytes copied.
            for (var i = 0; i < count; i++)
            {
                var value = ReadByte();
                if (value == -1)
                {
                    return i;
                }

                buffer[offset + i] = (byte)value;
            }


            return count;
        }

        public override void Flush() => BaseStream.Flush();

        public override long Seek(long offset, SeekOrigin origin)
        {
            var position = Position + offset;
            if (origin == SeekOrigin.Begin)
            {
                position = offset;
            }

            if (origin == SeekOrigin.End)
            {
                position = Length + offset;
            }

            // Any visible target at or past the region start is shifted by the clipped width.
            if (position >= _offsetStart)
            {
                position += _count;
            }

            BaseStream.Seek(position, SeekOrigin.Begin);
            return Position;
        }

        public override void SetLength(long value) => BaseStream.SetLength(value + _count);

        public override void WriteByte(byte value)
        {
            // Writing also advances through the hidden region by reading it, which requires a
            // readable base stream; a base that ends inside it is written past the region.
            while (BaseStream.Position >= _offsetStart && BaseStream.Position < _offsetEnd)
            {
                if (BaseStream.ReadByte() == -1)
                {
                    BaseStream.Position = _offsetEnd;
                }
            }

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

        public override long Length => BaseStream.Length - _count;

        public override long Position
        {
            get
            {
                var position = BaseStream.Position;
                // Base positions inside the region stand at the region start.
                if (position > 0 && position >= _offsetStart)
                {
                    position = Math.Max(position - _count, _offsetStart);
                }

                return position;
            }
            set
            {
                var position = value;
                // Unlike the getter, position 0 is shifted here too when the region starts at 0.
                if (position >= _offsetStart)
                {
                    position += _count;
                }

                BaseStream.Position = position;
            }
        }
    }
}
