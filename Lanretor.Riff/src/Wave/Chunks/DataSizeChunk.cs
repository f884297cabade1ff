/*
 * Holds the 64-bit sizes of an RF64 "ds64" chunk: the RIFF size, the data size and the sample
 * count. FromStream expects the stream already placed at the payload, at start, and reads three
 * 64-bit values and a 32-bit table count. Write emits the 8-byte header through RiffChunk.Write
 * and then the same 28-byte layout, so a chunk written here reads back through FromStream.
 */
using System.IO;
using System.Text;
using System;

namespace Lanretor.Riff.Wave.Chunks
{
    public class DataSizeChunk : RiffChunk
    {
        public long RiffSize { get; }

        public long DataSize { get; }

        public long Samples { get; }

        public DataSizeChunk(long size, long start, long riffSize, long dataSize, long samples) : base("ds64", size,
            start)
        {
            RiffSize = riffSize;
            DataSize = dataSize;
            Samples = samples;
        }

        public new static DataSizeChunk FromStream(Stream stream, long size, long start)
        {
            if (stream == null)
            {
                throw new ArgumentNullException(nameof(stream));
            }

            if (!stream.CanRead)
            {
                throw new ArgumentException("Stream is not readable.", nameof(stream));
            }

            if (stream.Position != start)
            {
                throw new ArgumentException("Stream is not at the right position.", nameof(stream));
            }

            using (var reader = new BinaryReader(stream, Encoding.ASCII, true))
            {
                var riffSize = reader.ReadUInt64();

                // The values are kept as long, so a stored ulong above long.MaxValue cannot be
                // held and is rejected instead of turning negative in the cast below.
                if (riffSize > long.MaxValue)
                {
                    throw new OverflowException($"Size of RIFF exceeds '{long.MaxValue}' limit.");
                }

                var dataSize = reader.ReadUInt64();

                if (dataSize > long.MaxValue)
                {
                    throw new OverflowException($"Size of WAVE data exceeds '{long.MaxValue}' limit.");
                }

                var samples = reader.ReadUInt64();

                if (samples > long.MaxValue)
                {
                    throw new OverflowException($"Samples in WAVE data exceeds '{long.MaxValue}' limit.");
                }

                // Only an empty table is accepted; any nonzero table count stops the read with a
                // FormatException.
                if (reader.ReadUInt32() != 0x0)
                {
                    throw new FormatException("Table data not supported in data size chunk, expecting '0' only.");
                }

                return new DataSizeChunk(size, start, (long) riffSize, (long) dataSize, (long) samples);
            }
        }

        public override void Write(Stream stream)
        {
            // The base call checks the stream, then writes "ds64" and the size clamped to 32 bits,
            // before the payload fields follow.
            base.Write(stream);

            using (var writer = new BinaryWriter(stream, Encoding.ASCII, true))
            {
                writer.Write((ulong) RiffSize);
                writer.Write((ulong) DataSize);
                writer.Write((ulong) Samples);
                writer.Write((uint) 0x0);
            }
        }
    }
}
