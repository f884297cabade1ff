using System;
using System.IO;

namespace Lanretor.Riff
{
    /// <summary>
    /// Presents the base stream with a region of _count bytes starting at _offsetStart hidden, so
    /// readers and writers step over it.
    /// </summary>
    public class ClipAdapterStream : Stream
    {
        private Stream BaseStream { get; }

        private readonly long _offsetStart;
        private readonly long _offsetEnd;
        private readonly long _count;

        public ClipAdapterStream(Stream stream, long offset, long count)
        {
            if (stream == null)
            {
                throw new ArgumentNullException(nameof(stream));
            }

            BaseStream = stream;
            _offsetStart = offset;
            _count = count;
            // The clipped region is [_offsetStart, _offsetEnd); for offset 44 and count 8 the base
            // bytes 44 to 51 are hidden.
            _offsetEnd = _offsetStart + _count;
        }

        public override int ReadByte()
        {
            // Entering the clipped region jumps forward to its end from the current base position.
            if (BaseStream.Position >= _offsetStart && BaseStream.Position < _offsetEnd)
            {
                BaseStream.Seek(_offsetEnd - BaseStream.Position, SeekOrigin.Current);
            }

            return BaseStream.ReadByte();
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            if (BaseStream.Position >= _offsetStart && BaseStream.Position < _offsetEnd)
            {
                BaseStream.Seek(_offsetEnd - BaseStream.Position, SeekOrigin.Current);
            }

            // A read that starts before the region stops at its start; the next read steps over it.
            else if (BaseStream.Position < _offsetStart && BaseStream.Position + count > _offsetStart)
            {
                count = (int)(_offsetStart - BaseStream.Position);
            }
            // Caps the read at the clipped Length so it never runs into the bytes that lie beyond
            // it.
            if (count + Position > Length)
            {
                count = (int)(Length - Position);
            }

            // A count that the cap drove negative (a position past the end) yields 0 bytes instead
            // of a call with a negative count.
            return count < 0 ? 0 : BaseStream.Read(buffer, offset, count);
        }

        public override void Flush() => BaseStream.Flush();

        public override long Seek(long offset, SeekOrigin origin)
        {
            var position = Position;
            if (origin == SeekOrigin.Begin)
            {
                position = offset;
            }
            else if (origin == SeekOrigin.End)
            {
                position = Length + offset;
            }
            else
            {
                position += offset;
            }

            // A visible target at or after the region start maps past it by the clipped width, as
            // the Position setter maps it.
            if (position > 0 && position >= _offsetStart)
            {
                position += _count;
            }

            // The result is clamped so the base stream is never sought past its own end.
            position = Math.Min(position, BaseStream.Length);

            BaseStream.Seek(position, SeekOrigin.Begin);
            return Position;
        }

        /// <summary>
        /// The clipped bytes are added back so the base stream keeps room for the hidden region.
        /// </summary>
        public override void SetLength(long value) => BaseStream.SetLength(value + _count);

        public override void WriteByte(byte value)
        {
            if (BaseStream.Position >= _offsetStart && BaseStream.Position < _offsetEnd)
            {
                // Writes skip only to the end of the region from where they stand, not by its full
                // width.
                BaseStream.Seek(_offsetEnd - BaseStream.Position, SeekOrigin.Current);
            }

            BaseStream.WriteByte(value);
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            // A write that starts before the region fills up to its start, and the rest of the
            // buffer follows the region.
            if (BaseStream.Position < _offsetStart && BaseStream.Position + count > _offsetStart)
            {
                var before = (int)(_offsetStart - BaseStream.Position);
                BaseStream.Write(buffer, offset, before);
                count -= before;
                offset += before;
            }

            if (BaseStream.Position >= _offsetStart && BaseStream.Position < _offsetEnd)
            {
                BaseStream.Seek(_offsetEnd - BaseStream.Position, SeekOrigin.Current);
            }

            BaseStream.Write(buffer, offset, count);
        }

        public override bool CanRead => BaseStream.CanRead;

        public override bool CanSeek => BaseStream.CanSeek;

        public override bool CanWrite => BaseStream.CanWrite;

        /// <summary>
        /// The visible length excludes the clipped bytes.
        /// </summary>
        public override long Length => BaseStream.Length - _count;

        public override long Position
        {
            get
            {
                var position = BaseStream.Position;
                // Base positions at or after the region start are shifted back by the clipped
                // width, and those inside it stand at the region start; position 0 is never
                // shifted.
                if (position > 0 && position >= _offsetStart)
                {
                    position = Math.Max(position - _count, _offsetStart);
                }

                return position;
            }
            set
            {
                var position = value;
                // This mirrors the getter, so a visible position maps back to a base position past
                // the region.
                if (position > 0 && position >= _offsetStart)
                {
                    position += _count;
                }

                BaseStream.Position = position;
            }
        }
    }
}
