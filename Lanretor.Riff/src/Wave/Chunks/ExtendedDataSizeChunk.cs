/*
 * Reads and writes the same "ds64" payload as DataSizeChunk, but keeps each 64-bit quantity as
 * separate low and high 32-bit words. The constructor joins each pair into the 64-bit values of
 * the base type, so code that reads RiffSize, DataSize or Samples works with either class.
 * FromStream expects the stream at start and reads six words and a table count. Write emits the
 * header itself and then the words in the order they were read.
 */
using Lanretor.Riff.Extensions.IO;
using System.IO;
using System.Text;
using System;

namespace Lanretor.Riff.Wave.Chunks
{
    public class ExtendedDataSizeChunk : DataSizeChunk
    {
        public uint RiffSizeLow { get; }

        public uint RiffSizeHigh { get; }

        public uint DataSizeLow { get; }

        public uint DataSizeHigh { get; }

        public uint SampleCountLow { get; }

        public uint SampleCountHigh { get; }

        /// <summary>
        /// The base gets a fixed payload size of 28 (six words plus the table count) and a fixed
        /// start of 36. Each 64-bit value is high × 2^32 + low, for example high 1 and low 16 give
        /// 4,294,967,312.
        /// </summary>
        public ExtendedDataSizeChunk(uint riffSizeLow, uint riffSizeHigh, uint dataSizeLow, uint dataSizeHigh,
            uint sampleCountLow, uint sampleCountHigh) : base(28, 36,
            (long) (riffSizeHigh*Math.Pow(2, 32)) + riffSizeLow, (long) (dataSizeHigh*Math.Pow(2, 32)) + dataSizeLow,
            (long) (sampleCountHigh*Math.Pow(2, 32)) + sampleCountLow)
        {
            RiffSizeLow = riffSizeLow;
            RiffSizeHigh = riffSizeHigh;
            DataSizeLow = dataSizeLow;
            DataSizeHigh = dataSizeHigh;
            SampleCountLow = sampleCountLow;
            SampleCountHigh = sampleCountHigh;
        }

        public new static ExtendedDataSizeChunk FromStream(Stream stream, long size, long start)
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

            // The words come in pairs, low first, in the order the constructor takes them.
            using (var reader = new BinaryReader(stream, Encoding.ASCII, true))
            {
                var riffSizeLow = reader.ReadUInt32();

                if (riffSizeLow > uint.MaxValue)
                {
                    throw new OverflowException($"Size of RIFF low exceeds '{uint.MaxValue}' limit.");
                }

                var riffSizeHigh = reader.ReadUInt32();

                if (riffSizeHigh > uint.MaxValue)
                {
                    throw new OverflowException($"Size of RIFF high exceeds '{uint.MaxValue}' limit.");
                }

                var dataSizeLow = reader.ReadUInt32();

                if (dataSizeLow > uint.MaxValue)
                {
                    throw new OverflowException($"Size of WAVE data low exceeds '{uint.MaxValue}' limit.");
                }

                var dataSizeHigh = reader.ReadUInt32();

                if (dataSizeHigh > uint.MaxValue)
                {
                    throw new OverflowException($"Size of WAVE data high exceeds '{uint.MaxValue}' limit.");
                }

                var sampleCountLow = reader.ReadUInt32();

                if (sampleCountLow > uint.MaxValue)
                {
                    throw new OverflowException($"Size of sample data low exceeds '{uint.MaxValue}' limit.");
                }

                var sampleCountHigh = reader.ReadUInt32();

                if (sampleCountHigh > uint.MaxValue)
                {
                    throw new OverflowException($"Size of sample data high exceeds '{uint.MaxValue}' limit.");
                }

                // As in DataSizeChunk, a nonzero table count is refused.
                if (reader.ReadUInt32() != 0x0)
                {
                    throw new FormatException("Table data not supported in data size chunk, expecting '0' only.");
                }

                return new ExtendedDataSizeChunk(riffSizeLow, riffSizeHigh, dataSizeLow, dataSizeHigh, sampleCountLow,
                    sampleCountHigh);
            }
        }

        /// <summary>
        /// The header is written here, not through DataSizeChunk.Write, which would emit the joined
        /// 64-bit values. Writing each low word before its high word in little-endian order gives
        /// the same bytes as one 64-bit value, so the layout matches DataSizeChunk.
        /// </summary>
        public override void Write(Stream stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException(nameof(stream));
            }

            if (!stream.CanWrite)
            {
                throw new ArgumentException("Stream is not writable.", nameof(stream));
            }

            // The header size field holds 32 bits, so any larger size is written as uint.MaxValue.
            var dataSize = Size;

            if (dataSize > uint.MaxValue)
            {
                dataSize = uint.MaxValue;
            }

            using (var writer = new BinaryWriter(stream, Encoding.ASCII, true))
            {
                writer.WriteRawString(Identifier, Encoding.ASCII);
                writer.Write((uint) dataSize);
                writer.Write(RiffSizeLow);
                writer.Write(RiffSizeHigh);
                writer.Write(DataSizeLow);
                writer.Write(DataSizeHigh);
                writer.Write(SampleCountLow);
                writer.Write(SampleCountHigh);
                writer.Write((uint) 0x0);
            }
        }
    }
}
