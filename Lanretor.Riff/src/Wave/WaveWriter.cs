using System.IO;
using System.Linq;
using System.Text;
using System;
using Lanretor.Riff.Wave.Chunks;

namespace Lanretor.Riff.Wave
{
    /// <summary>
    ///     Representation of a WAV Writer stream.
    /// </summary>
    /// <seealso cref="IDisposable" />
    public sealed class WaveWriter : IDisposable, IWave
    {
        #region properties

        /// <summary>
        ///     Gets the <see cref="RiffFormat" />.
        /// </summary>
        /// <value>
        ///     The <see cref="RiffFormat" />.
        /// </value>
        public RiffFormat Format { get; }

        /// <summary>
        ///     Gets the <see cref="WaveEncoding" />.
        /// </summary>
        /// <value>
        ///     The <see cref="WaveEncoding" />.
        /// </value>
        public WaveEncoding Encoding { get; }

        /// <summary>
        ///     Gets the number of samples.
        /// </summary>
        /// <value>
        ///     The number of samples.
        /// </value>
        public long Samples { get; }

        /// <summary>
        ///     Gets the channels.
        /// </summary>
        /// <value>
        ///     The channels.
        /// </value>
        public int Channels { get; }

        /// <summary>
        ///     Gets the sample rate.
        /// </summary>
        /// <value>
        ///     The sample rate.
        /// </value>
        public long SampleRate { get; }

        /// <summary>
        ///     Gets the bit rate.
        /// </summary>
        /// <value>
        ///     The bit rate.
        /// </value>
        public int BitRate { get; }

        /// <summary>
        ///     Gets the current sample.
        /// </summary>
        /// <value>
        ///     The current sample.
        /// </value>
        public long CurrentSample { get; private set; }

        /// <summary>
        ///     Gets the duration.
        /// </summary>
        /// <value>
        ///     The duration.
        /// </value>
        public TimeSpan Duration => new TimeSpan(Samples*TimeSpan.TicksPerSecond/SampleRate);
        /// <summary>
        ///     Gets the size.
        /// </summary>
        /// <value>
        ///     The size.
        /// </value>
        public long Size { get; }

        /// <summary>
        ///     Gets the RIFF metadata.
        /// </summary>
        /// <value>
        ///     The RIFF metadata.
        /// </value>
        public RiffData Metadata { get; }

        private BinaryWriter BinaryWriter { get; }

        #endregion

        /// <summary>
        /// Builds the header from the given parameters and writes it to the stream at once. The
        /// stream must be writable and sit where the file should begin, since samples written later
        /// follow the header.
        /// </summary>
        public WaveWriter(Stream stream, WaveEncoding encoding, long samples, int channels, long sampleRate, int bitRate, RiffFormat format, bool leaveOpen = false)
        {
            var data = RiffData.Create(format, encoding, samples, channels, sampleRate, bitRate);
            
            // The header goes out before the checks below, so a failed check still leaves header
            // bytes in the stream.
            data.Write(stream);

            if (data.Resource != RiffResource.Wave)
            {
                throw new FormatException("Cannot open RIFF file, expecting 'WAVE' only.");
            }

            // Both chunks must exist. The properties below are taken from them rather than from
            // the arguments, so they match what the header holds.
            var formatChunk = data.Chunks.OfType<FormatChunk>().FirstOrDefault() ?? throw new FormatException("Missing format chunk.");
            var dataChunk = data.Chunks.OfType<DataChunk>().FirstOrDefault() ?? throw new FormatException("Missing data chunk.");

            Metadata = data;
            Format = data.Format;
            Encoding = formatChunk.Format;
            Channels = formatChunk.Channels;
            SampleRate = formatChunk.SampleRate;
            BitRate = formatChunk.BitRate;
            // Frames are derived from the data size. For example, 88200 bytes / 2 channels / (16 /
            // 8) bytes per value gives 22050 frames. BitRate / 8 is 1, 2 or 4 for the accepted
            // rates.
            Samples = dataChunk.Size/Channels/(BitRate/8);
            Size = data.Size;
            // The encoding only affects character writes, since samples go out as raw binary.
            // Disposing this writer closes the stream unless leaveOpen is true.
            BinaryWriter = new BinaryWriter(stream, System.Text.Encoding.ASCII, leaveOpen);
        }

        #region lifecycle

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            BinaryWriter?.Flush();
            BinaryWriter?.Dispose();
        }

        #endregion
        /// <summary>
        /// Writes the sample.
        /// </summary>
        /// <param name="values">The value.</param>
        /// <exception cref="ArgumentException">
        /// Sample must be given for all channels. - values
        /// or
        /// 8 bit sample must be between ~ and ~ inclusive. - value
        /// or
        /// 16 bit sample must be between ~ and ~ inclusive. - value
        /// </exception>
        /// <exception cref="EndOfStreamException">Writing samples will exceed # total samples.</exception>
        /// <exception cref="FormatException">Invalid bit rate, expecting '8', '16' or '32' only.</exception>
        public void WriteSample(int[] values)
        {
            // Exactly one value is needed per channel, in channel order.
            if (values == null || values.Length != Channels)
            {
                throw new ArgumentException(
                    $"Sample must be given for all '{Channels}' channels.",
                    nameof(values));
            }

            // Writing is capped at the frame count the header already declares.
            if (CurrentSample >= Samples)
            {
                throw new EndOfStreamException($"Writing samples will exceed '{Samples}' total samples.");
            }

            // Values are interleaved, one per channel for each frame, in array order.
            for (var channel = 0; channel < Channels; channel++)
            {
                WriteSingleSample(values[channel]);
            }

            // CurrentSample counts frames, not individual channel values.
            CurrentSample++;
        }

        /// <summary>
        /// Creates a new WAV Writer at the specified path.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="encoding">The encoding.</param>
        /// <param name="samples">The samples.</param>
        /// <param name="channels">The channels.</param>
        /// <param name="sampleRate">The sample rate.</param>
        /// <param name="bitRate">The bit rate.</param>
        /// <returns>
        /// A new <see cref="WaveWriter"/> to be used at the specified path.
        /// </returns>
        public static WaveWriter New(string path, WaveEncoding encoding, long samples, int channels, int sampleRate, int bitRate, RiffFormat riffFormat, bool leaveOpen = false)
        {
            // FileMode.CreateNew throws if the file already exists. The writer owns the file
            // stream and closes it on dispose.
            return new WaveWriter(File.Open(path, FileMode.CreateNew, FileAccess.Write, FileShare.None), encoding, samples, channels, sampleRate, bitRate, riffFormat);
        }

        /// <summary>
        /// Writes a single sample.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <exception cref="FormatException">Invalid bit rate, expecting '8', '16' or '32' only.</exception>
        private void WriteSingleSample(int value)
        {
            // Each value is range checked for its width before the cast, so an out-of-range value
            // throws instead of wrapping. At 32 bits any int is accepted.
            switch (BitRate)
            {
                case 8:
                {
                    // 8-bit values are stored unsigned with 128 as silence, so only -128 to 127 pass.
                    if (value < sbyte.MinValue || value > sbyte.MaxValue)
                    {
                        throw new ArgumentException($"8 bit sample must be between '{sbyte.MinValue}' and '{sbyte.MaxValue}' inclusive.", nameof(value));
                    }

                    BinaryWriter.Write((byte) (value + 128));

                    break;
                }
                case 16:
                {
                    if (value < short.MinValue || value > short.MaxValue)
                    {
                        throw new ArgumentException($"16 bit sample must be between '{short.MinValue}' and '{short.MaxValue}' inclusive.", nameof(value));
                    }

                    // BinaryWriter writes the short in little-endian order.
                    BinaryWriter.Write((short) value);

                    break;
                }
                case 32:
                {
                    BinaryWriter.Write(value);

                    break;
                }
                default:
                    throw new FormatException("Invalid bit rate, expecting '8', '16' or '32' only.");
            }
        }
    }
}
