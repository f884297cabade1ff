/*
 * Opens a WAVE stream for reading samples in sequence. The constructor parses the container with
 * RiffData.Read, checks the first format and data chunks, derives the sample count and leaves the
 * stream at the data body. ReadSample then returns one value per channel for each frame in turn,
 * advancing CurrentSample until Samples is reached. Dispose closes the underlying stream unless
 * leaveOpen was set.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;

namespace Lanretor.Riff.Wave
{
    using Lanretor.Riff.Wave.Chunks;

    public sealed class WaveReader : IDisposable, IWave
    {
        public RiffFormat Format { get; }

        public WaveEncoding Encoding { get; }

        public long Samples { get; }

        public Int32 Channels { get; }

        public long SampleRate { get; }

        public Int32 BitRate { get; }

        public long CurrentSample { get; private set; }

        /// <summary>
        /// For example, 88200 samples at 44100 Hz give two seconds' worth of ticks.
        /// </summary>
        public TimeSpan Duration => new TimeSpan(Samples * TimeSpan.TicksPerSecond / SampleRate);

        public long Size { get; }

        public RiffData Metadata { get; }

        private BinaryReader BinaryReader { get; }

        public WaveReader(Stream stream, Boolean leaveOpen = false)
        {
            var riffData = RiffData.Read(stream);
            if (riffData.Resource != RiffResource.Wave)
            {
                throw new FormatException("Cannot open RIFF file, expecting 'WAVE' only.");
            }

            var fmtChunk = riffData.Chunks.OfType<FormatChunk>().FirstOrDefault();
            if (fmtChunk == null)
            {
                throw new FormatException("Missing format chunk.");
            }
            var dataChunk = riffData.Chunks.OfType<DataChunk>().FirstOrDefault();
            if (dataChunk == null)
            {
                throw new FormatException("Missing data chunk.");
            }
            if (fmtChunk.Channels < 1)
            {
                throw new FormatException("Invalid channel count, expecting '1' or greater.");
            }
            if (fmtChunk.BitRate < 8)
            {
                throw new FormatException("Invalid bit rate, expecting '8' or greater.");
            }

            Metadata = riffData;
            Format = riffData.Format;
            Encoding = fmtChunk.Format;
            Channels = fmtChunk.Channels;
            SampleRate = fmtChunk.SampleRate;
            BitRate = fmtChunk.BitRate;
            // A frame takes Channels * BitRate / 8 bytes, so a 176400-byte data chunk in 16-bit
            // stereo holds 176400 / 4 = 44100 samples.
            Samples = dataChunk.Size / ((long)Channels * (BitRate / 8));
            Size = riffData.Size;

            // Sample reads start at the data chunk's start, and the binary reader disposes the
            // stream with itself unless leaveOpen is true.
            stream.Seek(dataChunk.Start, SeekOrigin.Begin);
            BinaryReader = new BinaryReader(stream, System.Text.Encoding.ASCII, leaveOpen);
        }

        public void Dispose()
        {
            BinaryReader.Dispose();
        }

        public Int32[] ReadSample()
        {
            // Reading past the last frame throws rather than returning partial data.
            if (CurrentSample >= Samples)
            {
                throw new OverflowException(string.Format("Cannot read sample '{0}' as it is out of bounds.", CurrentSample));
            }

            var result = new Int32[Channels];

            // Channel values are interleaved within a frame, so one read per channel consumes
            // exactly one frame.
            for (var i = 0; i < Channels; i++)
            {
                result[i] = ReadSingleSample();
            }

            CurrentSample++;

            return result;
        }

        public static WaveReader Open(String path)
        {
            // The file is opened without sharing and is closed when the reader is disposed, or at
            // once when it is not a wave file the reader can open.
            var stream = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.None);
            try
            {
                return new WaveReader(stream, false);
            }
            catch
            {
                stream.Dispose();
                throw;
            }
        }

        private Int32 ReadSingleSample()
        {
            // Any bit rate of 8 or more passes the constructor, but only 8, 16 and 32 can be read;
            // any other rate fails here on the first sample.
            switch (BitRate)
            {
                case 8:
                    // 8-bit samples are stored unsigned with 128 as silence.
                    return BinaryReader.ReadByte() - 128;
                case 16:
                    return BinaryReader.ReadInt16();
                case 32:
                    return BinaryReader.ReadInt32();
                default:
                    throw new FormatException("Invalid bit rate, expecting '8', '16' or '32' only.");
            }
        }
    }
}
