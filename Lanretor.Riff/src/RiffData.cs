/*
 * Models a RIFF or RF64 WAVE container as a format, a total size and an ordered list of chunks.
 * Create builds the chunk list for new audio from its parameters and switches to RF64 once the
 * data outgrows 32-bit sizes. Read parses a seekable stream from its start, chunk by chunk. Write
 * emits the 12-byte container header and then calls each chunk's own Write in list order. In RF64
 * the ds64 chunk's sizes replace the header size, and the data chunk falls back on them.
 */
using System;
using System.Text;
using System.IO;
using System.Collections.Generic;

using Lanretor.Riff.Extensions.IO;
using Lanretor.Riff.Wave;
using Lanretor.Riff.Wave.Chunks;

namespace Lanretor.Riff
{
    public sealed class RiffData
    {
        /// <summary>
        /// Gets the RIFF format of the data represented.
        /// </summary>
        public RiffFormat Format { get; }

        /// <summary>
        /// Gets the size of the RIFF data.
        /// </summary>
        public long Size { get; }

        /// <summary>
        /// Gets the RIFF resource being used.
        /// </summary>
        public RiffResource Resource { get; }

        /// <summary>
        /// Gets the chunks that make up this RIFF data.
        /// </summary>
        public IReadOnlyList<RiffChunk> Chunks { get; }

        private RiffData(RiffFormat format, long size, RiffResource riffResource, IReadOnlyList<RiffChunk> chunks)
        {
            Format = format;
            Size = size;
            Resource = riffResource;
            Chunks = chunks;
        }

        public static RiffData Create(
            RiffFormat format,
            WaveEncoding encoding,
            long samples,
            int channels,
            long sampleRate,
            int bitRate)
        {
            // Each sample value takes bitRate / 8 bytes. For 44100 Hz stereo 16-bit, byteRate is
            // 176400, blockAlign is 4 and size is samples * 4.
            var byteRate = sampleRate * channels * (bitRate / 8);
            var blockAlign = channels * (bitRate / 8);
            var size = samples * channels * (bitRate / 8);

            // Select a format most suited to the file size requested
            if (size > uint.MaxValue && format != RiffFormat.RF64)
            {
                // A data size past uint.MaxValue does not fit the 32-bit size fields, so RIFF is
                // replaced by RF64 whatever the caller asked for.
                format = RiffFormat.RF64;
            }

            // Determine RIFF size
            var riffSize = size + CalculateHeaderSize(format);

            // Chunks are added in the order Write emits them, and the data offsets below assume
            // that order.
            var chunks = new List<RiffChunk>();

            switch (format)
            {
                case RiffFormat.RIFF:
                    chunks.Add(new FormatChunk(12, 16, encoding, channels, sampleRate, byteRate, blockAlign, bitRate));
                    // The data body starts at 44: the 12-byte RIFF header, the fmt chunk's 8-byte
                    // header and 16-byte body, then the data chunk's own 8-byte header.
                    chunks.Add(new DataChunk(size, 44));
                    break;
                case RiffFormat.RF64:
                    // The ds64 chunk carries 64-bit sizes split into low and high 32-bit halves.
                    uint riffSizeLow = (uint)(riffSize & 0xFFFFFFFF);
                    // A riffSize of 0x100000024 gives a low half of 0x24 and a high half of 1; the
                    // masks keep each half within 32 bits.
                    uint riffSizeHigh = (uint)((riffSize >> 32) & 0xFFFFFFFF);
                    uint dataSizeLow = (uint)(size & 0xFFFFFFFF);
                    uint dataSizeHigh = (uint)((size >> 32) & 0xFFFFFFFF);
                    uint sampleSizeLow = (uint)(samples & 0xFFFFFFFF);
                    uint sampleSizeHigh = (uint)((samples >> 32) & 0xFFFFFFFF);

                    chunks.Add(new ExtendedDataSizeChunk(riffSizeLow, riffSizeHigh, dataSizeLow, dataSizeHigh, sampleSizeLow, sampleSizeHigh));
                    // The extended fmt chunk's header starts at 48 and its 40-byte body at 56, with a
                    // 22-byte extension, and the data then starts at 104.
                    // The channel mask names the first speaker positions, one bit each.
                    chunks.Add(new ExtendedFormatChunk(56, 40, encoding, channels, sampleRate, byteRate, blockAlign, bitRate, 22, bitRate, (1L << channels) - 1));
                    // 104 is the 48 where the extended fmt header starts, plus its 8-byte header
                    // and 40-byte body, plus the data chunk's own 8-byte header.
                    chunks.Add(new DataChunk(size, 104));
                    break;
                default:
                    throw new ArgumentException("Unsupported RIFF format.", nameof(format));
            }

            // Size holds the RIFF size, which counts everything after the first 8 bytes, not the
            // data size alone.
            return new RiffData(format, riffSize, RiffResource.Wave, chunks);
        }

        /// <summary>
        /// Header sizes are the data offsets used in Create less the 8 bytes that the RIFF size
        /// does not count.
        /// </summary>
        private static Int32 CalculateHeaderSize(RiffFormat format)
        {
            switch (format)
            {
                case RiffFormat.RIFF:
                    return 36;
                case RiffFormat.RF64:
                    return 96;
                default:
                    throw new ArgumentOutOfRangeException(nameof(format));
            }
        }

        /// <summary>
        /// Reads the RIFF data from the specified stream.
        /// </summary>
        /// <param name="stream">Stream to read.</param>
        public static RiffData Read(Stream stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException(nameof(stream));
            }
            if (!stream.CanRead)
            {
                throw new ArgumentException("Stream is not readable.", nameof(stream));
            }
            if (!stream.CanSeek)
            {
                throw new ArgumentException("Stream is not seekable.", nameof(stream));
            }

            // Parsing starts at the beginning whatever the caller's position was, and seeking is
            // needed again below to skip pad bytes.
            stream.Seek(0, SeekOrigin.Begin);

            // The reader leaves the stream open, so the caller can go on reading from it after
            // parsing.
            using (var reader = new BinaryReader(stream, Encoding.ASCII, true))
            {
                RiffFormat format;
                long riffSize;
                switch (reader.ReadRawString(4, Encoding.ASCII))
                {
                    case "RIFF":
                        format = RiffFormat.RIFF;
                        riffSize = reader.ReadUInt32();
                        break;
                    case "RF64":
                        format = RiffFormat.RF64;
                        // In RF64 the header size is read signed, so the 0xFFFFFFFF that Write
                        // puts there comes back as -1 until a ds64 chunk replaces it.
                        riffSize = reader.ReadInt32();
                        break;
                    default:
                        throw new FormatException("Unknown file format, expecting 'RIFF' or 'RF64' only.");
                }

                RiffResource resource;
                if (reader.ReadRawString(4, Encoding.ASCII) == "WAVE")
                {
                    resource = RiffResource.Wave;
                }
                else
                {
                    throw new FormatException("Invalid RIFF resource, expecting 'WAVE' only.");
                }

                var chunks = new List<RiffChunk>();
                long dataSize = -1;
                // Each chunk call is given the body's size and its start position. The next
                // identifier is read from wherever the position stands after that call.
                while (stream.Position < stream.Length)
                {
                    var identifier = reader.ReadRawString(4, Encoding.ASCII);
                    long size = -1;

                    // Size is always 4 bytes (however de/serialized) so read it accordingly.
                    if (format == RiffFormat.RF64)
                    {
                        size = reader.ReadInt32();
                    }
                    else
                    {
                        size = reader.ReadUInt32();
                    }

                    switch (identifier)
                    {
                        case "ds64":
                            if (format == RiffFormat.RF64)
                            {
                                // These 64-bit sizes override the header size and supply the size
                                // for a later data chunk whose own size field reads as -1.
                                var dataSizeChunk = ExtendedDataSizeChunk.FromStream(stream, size, stream.Position);
                                chunks.Add(dataSizeChunk);
                                riffSize = dataSizeChunk.RiffSize;
                                dataSize = dataSizeChunk.DataSize;
                            }
                            else if (format == RiffFormat.RIFF)
                            {
                                // A ds64 chunk in a plain RIFF file is parsed with the 32-bit
                                // chunk type, but it feeds the same two sizes.
                                var dataSizeChunk = DataSizeChunk.FromStream(stream, size, stream.Position);
                                chunks.Add(dataSizeChunk);
                                riffSize = dataSizeChunk.RiffSize;
                                dataSize = dataSizeChunk.DataSize;
                            }
                            break;
                        case "fmt ":
                            // A body of exactly 16 bytes is the basic format; any other size is
                            // parsed as the extended format.
                            if (size == 16)
                            {
                                chunks.Add(FormatChunk.FromStream(stream, size, stream.Position));
                            }
                            else
                            {
                                chunks.Add(ExtendedFormatChunk.FromStream(stream, size, stream.Position));
                            }
                            break;
                        case "data":
                            // A size of -1 (all bits set) means the real size is in ds64. That
                            // chunk must come before this one, or the fallback is still -1 and the
                            // read fails.
                            if (size < 0)
                            {
                                size = dataSize;
                            }
                            if (size < 0)
                            {
                                throw new FormatException("Invalid data size, expects a value '0' or greater.");
                            }

                            chunks.Add(DataChunk.FromStream(stream, size, stream.Position));
                            break;
                        default:
                            // Unrecognised identifiers are kept as generic chunks, so the list
                            // follows the file's chunk order.
                            chunks.Add(RiffChunk.Read(stream, identifier, size, stream.Position));
                            break;
                    }

                    // A chunk of odd size is followed by a pad byte, so the next one starts on an
                    // even offset.
                    if (size % 2 == 1 && stream.Position < stream.Length)
                    {
                        // The pad byte is skipped only when one remains; a file that ends right
                        // after an odd-sized chunk simply ends the loop.
                        stream.Seek(1, SeekOrigin.Current);
                    }
                }

                return new RiffData(format, riffSize, resource, chunks);
            }
        }

        public void Write(Stream stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException(nameof(stream));
            }
            if (!stream.CanWrite)
            {
                throw new ArgumentException("Stream is not writable.", nameof(stream));
            }

            // The writer leaves the stream open and is disposed, which flushes the header, before
            // the chunks write to the stream directly.
            using (var writer = new BinaryWriter(stream, Encoding.ASCII, true))
            {
                switch (Format)
                {
                    case RiffFormat.RIFF:
                        writer.WriteRawString("RIFF", Encoding.ASCII);
                        writer.Write((uint)Size);
                        writer.WriteRawString("WAVE", Encoding.ASCII);
                        break;
                    case RiffFormat.RF64:
                        writer.WriteRawString("RF64", Encoding.ASCII);
                        // RF64 stores -1, which is 0xFFFFFFFF on disk, so readers take the real
                        // size from the ds64 chunk that Create places first.
                        writer.Write(-1);
                        writer.WriteRawString("WAVE", Encoding.ASCII);
                        break;
                    default:
                        throw new FormatException("Unknown RIFF format, expecting 'RIFF' or 'RF64' only.");
                }
            }

            foreach (var chunk in Chunks)
            {
                chunk.Write(stream);
            }
        }
    }
}
