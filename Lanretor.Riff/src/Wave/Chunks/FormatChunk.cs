/*
 * Holds the plain 16-byte "fmt " chunk: encoding, channel count, sample rate, byte rate, block
 * align and bits per sample. The constructor checks each value, and FromStream reads the fields
 * from a stream placed at start, accepting only a 16-byte payload with the PCM tag. Write emits
 * the "fmt " header through RiffChunk.Write and then the six fields in read order, so a written
 * chunk reads back through FromStream.
 */
using System.IO;
using System.Text;
using System;

namespace Lanretor.Riff.Wave.Chunks
{
    public class FormatChunk : RiffChunk
    {
        public WaveEncoding Format { get; }

        public int Channels { get; }

        public long SampleRate { get; }

        public long ByteRate { get; }

        public long BlockAlign { get; }

        public int BitRate { get; }

        /// <summary>
        /// Accepts only 1 or 2 channels, a sample rate of at least 1, a block align from 1 to
        /// 65535, and 8, 16 or 32 bits; the byte rate is stored unchecked.
        /// </summary>
        public FormatChunk(long start, long size, WaveEncoding format, int channels, long sampleRate, long byteRate,
            long blockAlign, int bitRate) : base("fmt ", size, start)
        {
            if (channels < 1 || channels > 2)
            {
                throw new ArgumentException("Channels can be only mono or stereo.", nameof(channels));
            }

            if (sampleRate < 1)
            {
                throw new ArgumentException("Invalid sample rate, expecting at least '1' per second.",
                    nameof(sampleRate));
            }

            if (blockAlign < 1 || blockAlign > ushort.MaxValue)
            {
                throw new ArgumentException(
                    $"Invalid block align, expecting between '1' and '{ushort.MaxValue}'",
                    nameof(blockAlign));
            }

            // The properties are set only inside the valid case, so any other bit count throws
            // before a single field is assigned.
            switch (bitRate)
            {
                case 8:
                case 16:
                case 32:
                {
                    Format = format;
                    Channels = channels;
                    SampleRate = sampleRate;
                    ByteRate = byteRate;
                    BlockAlign = blockAlign;
                    BitRate = bitRate;

                    break;
                }
                default:
                    throw new ArgumentException("Invalid bit rate, expecting '8', '16' or '32' only.", nameof(bitRate));
            }
        }

        public new static FormatChunk FromStream(Stream stream, long size, long start)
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

            // Only the 16-byte PCM layout is read here; a 40-byte extended payload fails this
            // check with an ArgumentException.
            if (size != 16)
            {
                throw new ArgumentException("Invalid size, expecting '16' only.", nameof(size));
            }

            using (var reader = new BinaryReader(stream, Encoding.ASCII, true))
            {
                // A tag other than 1, such as the extended -2, is refused.
                if (reader.ReadInt16() != 0x1)
                {
                    throw new FormatException("Invalid audio format, expecting '1' only.");
                }

                var format = WaveEncoding.PCM;
                int channels = reader.ReadUInt16();
                long sampleRate = (int) reader.ReadUInt32();
                long byteRate = reader.ReadUInt32();
                long blockAlign = reader.ReadUInt16();
                int bitRate = reader.ReadUInt16();

                // Size is passed as 16, the only value that gets past the check above.
                return new FormatChunk(start, 16, format, channels, sampleRate, byteRate, blockAlign, bitRate);
            }
        }

        public override void Write(Stream stream)
        {
            base.Write(stream);

            using (var writer = new BinaryWriter(stream, Encoding.ASCII, true))
            {
                // The tag is the enum's numeric value, so PCM writes 1, the only tag FromStream
                // accepts.
                writer.Write((ushort) Format);
                writer.Write((ushort) Channels);
                writer.Write((uint) SampleRate);
                writer.Write((uint) ByteRate);
                writer.Write((ushort) BlockAlign);
                writer.Write((ushort) BitRate);
            }
        }
    }
}
