/*
 * Overlays a byte array on a span of a seekable base stream, starting at a given offset. Reads in
 * that span return the array's bytes and writes in it change the array, while the base bytes
 * underneath are skipped by seeking rather than read or written. Outside the span every call
 * passes through, and Position, Length and Seek are the base's own. The array is the caller's own
 * reference, so writes into the span show up in it.
 */
using System;
using System.IO;

namespace Lanretor.Riff
{
    public class TransposeAdapterStream : Stream
    {
        private Stream BaseStream { get; }

        private readonly byte[] _values;
        private readonly long _offsetStart;
        private readonly long _offsetEnd;

        public TransposeAdapterStream(Stream input, long offset, byte[] values)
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
            // Inside the span the base is moved one byte, so its position stays in step with the
            // overlay byte returned.
            var position = Position;
            if (position >= _offsetStart && position < _offsetEnd)
            {
                BaseStream.Seek(1, SeekOrigin.Current);
                return _values[position - _offsetStart];
            }

            return BaseStream.ReadByte();
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            if (Position >= _offsetStart && Position < _offsetEnd)
            {
                // With a span from 0 to 44, a 100-byte read at 0 copies 44 overlay bytes and seeks
                // the base by 44. It then reads up to 56 more from the base and returns that count
                // plus 44.
                var overlayCount = (int)Math.Min(count, _offsetEnd - Position);

                Array.Copy(_values, Position - _offsetStart, buffer, offset, overlayCount);

                count -= overlayCount;
                BaseStream.Seek(overlayCount, SeekOrigin.Current);

                if (count > 0)
                {
                    return BaseStream.Read(buffer, offset + overlayCount, count) + overlayCount;
                }

                return overlayCount;
            }
            
            // A read that starts before the overlay stops at its start; the next read serves it.
            else if (Position < _offsetStart && Position + count > _offsetStart)
            {
                count = (int)(_offsetStart - Position);
            }
            return BaseStream.Read(buffer, offset, count);
        }

        /// <summary>
        /// Stream's default WriteByte sends a one-byte buffer here, so single-byte writes follow
        /// the same three steps.
        /// </summary>
        public override void Write(byte[] buffer, int offset, int count)
        {
            var position = Position;

            // Bytes before the overlay go to the base.
            if (position < _offsetStart && count > 0)
            {
                var beforeCount = (int)Math.Min(count, _offsetStart - position);
                BaseStream.Write(buffer, offset, beforeCount);
                position += beforeCount;
                count -= beforeCount;
                offset += beforeCount;
            }

            // The overlap is tested against the end of the overlay only, as the write position is
            // now at or past _offsetStart.
            if (Math.Min(count, _offsetEnd - position) > 0)
            {
                var overlapCount = Math.Min(count, (int)(_offsetEnd - position));
                // Overlay bytes are stored in the array and the base is only sought past, so the
                // base keeps its old bytes in the span.
                Array.Copy(buffer, offset, _values, position - _offsetStart, overlapCount);
                BaseStream.Seek(overlapCount, SeekOrigin.Current);
                position += overlapCount;
                count -= overlapCount;
                offset += overlapCount;
            }

            if (count > 0)
            {
                BaseStream.Write(buffer, offset, count);
                position += count;
            }

            Position = position;
        }

        public override void Flush() => BaseStream.Flush();

        /// <summary>
        /// Seek and Position act on base positions directly, with no remapping, since the overlay
        /// replaces bytes without changing the length.
        /// </summary>
        public override long Seek(long offset, SeekOrigin origin) => BaseStream.Seek(offset, origin);

        public override void SetLength(long value) => BaseStream.SetLength(value);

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
