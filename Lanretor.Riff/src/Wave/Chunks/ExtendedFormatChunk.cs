/*
 * Handles a "fmt " chunk in its extended layout, which adds a valid-bit count, a channel mask and
 * a 16-byte subformat identifier to the plain format fields. FromStream reads the whole 40-byte
 * payload from start and accepts only the PCM subformat, comparing it with the identifier attached
 * to WaveEncoding.PCM through GlobalIdentifierAttribute. Write emits the header and the same 40
 * bytes, using that same identifier, so a chunk it writes reads back through FromStream.
 * Construction first runs all FormatChunk checks, then its own.
 */
using Lanretor.Riff.Extensions;
using Lanretor.Riff.Extensions.IO;
using System.IO;
using System.Text;
using System;

namespace Lanretor.Riff.Wave.Chunks
{
    public class ExtendedFormatChunk : FormatChunk
    {
        public int ExtensionSize { get; }

        public int ValidBitRate { get; }

        public long ChannelMask { get; }

        /// <summary>
        /// The base constructor runs first, so a bad channel count, sample rate, block align or bit
        /// rate throws before the extension fields are checked.
        /// </summary>
        public ExtendedFormatChunk(long start, long size, WaveEncoding format, int channels, long sampleRate,
            long byteRate, int blockAlign, int bitRate, int extensionSize, int validBitRate, long channelMask) : base(
            start, size, format, channels, sampleRate, byteRate, blockAlign, bitRate)
        {
            if (extensionSize < 0 || extensionSize > ushort.MaxValue)
            {
                throw new ArgumentException(
                    $"Invalid extensible size, expecting a value between '0' and '{ushort.MaxValue}'",
                    nameof(extensionSize));
            }

            if (validBitRate < 1 || validBitRate > ushort.MaxValue)
            {
                throw new ArgumentException(
                    $"Invalid bit rate, expecting a value between '1' and '{ushort.MaxValue}'",
                    nameof(validBitRate));
            }

            // A zero mask is refused, so a file that stores a mask of 0 fails in FromStream with
            // an ArgumentException.
            if (channelMask < 1 || channelMask > uint.MaxValue)
            {
                throw new ArgumentException(
                    $"Invalid channel mask, expecting a value between '1' and '{uint.MaxValue}'",
                    nameof(channelMask));
            }

            ExtensionSize = extensionSize;
            ValidBitRate = validBitRate;
            ChannelMask = channelMask;
        }

        public new static ExtendedFormatChunk FromStream(Stream stream, long size, long start)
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
                // The tag 0xFFFE, read as a signed 16-bit value, is -2; any other tag, the plain
                // PCM tag 1 included, fails here.
                if (reader.ReadInt16() != -2)
                {
                    throw new FormatException("Invalid extensible format chunk, expecting '-2' only.");
                }

                int channels = reader.ReadUInt16();
                // A stored rate above int.MaxValue turns negative through the int cast, and the
                // base constructor then rejects it as below 1.
                long sampleRate = (int) reader.ReadUInt32();
                long byteRate = reader.ReadUInt32();
                int blockAlign = reader.ReadUInt16();
                int bitRate = reader.ReadUInt16();
                int extensionSize = reader.ReadUInt16();
                int validBitRate = reader.ReadUInt16();
                long channelMask = reader.ReadUInt32();
                var format = WaveEncoding.PCM;
                // Encoding is always PCM here, since the subformat check below lets no other
                // identifier through.
                var identifier = GlobalIdentifierAttribute.GetGlobalIdentifier(WaveEncoding.PCM);

                if (reader.ReadGuid() != identifier)
                {
                    throw new FormatException(
                        $"Unknown audio format, expecting '{identifier}' only.");
                }

                return new ExtendedFormatChunk(start, size, format, channels, sampleRate, byteRate, blockAlign,
                    bitRate, extensionSize, validBitRate, channelMask);
            }
        }

        /// <summary>
        /// The header is written here, not through FormatChunk.Write, which would store the plain
        /// tag taken from Format instead of -2 and leave out the extension fields.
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

            var dataSize = Size;

            if (dataSize > uint.MaxValue)
            {
                dataSize = uint.MaxValue;
            }

            using (var writer = new BinaryWriter(stream, Encoding.ASCII, true))
            {
                writer.WriteRawString(Identifier, Encoding.ASCII);
                writer.Write((uint) dataSize);
                writer.Write((short) -2);
                writer.Write((ushort) Channels);
                writer.Write((uint) SampleRate);
                writer.Write((uint) ByteRate);
                writer.Write((ushort) BlockAlign);
                writer.Write((ushort) BitRate);
                writer.Write((ushort) ExtensionSize);
                writer.Write((ushort) ValidBitRate);
                writer.Write((uint) ChannelMask);
                // ToByteArray gives the same 16-byte order that ReadGuid passes to the Guid
                // constructor, so the comparison in FromStream matches.
                writer.Write(GlobalIdentifierAttribute.GetGlobalIdentifier(WaveEncoding.PCM).ToByteArray());
            }
        }
    }
}
