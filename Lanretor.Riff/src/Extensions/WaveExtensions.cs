using System.IO;
using System.Linq;
using System;
using System.Collections.Generic;
using Lanretor.Riff.Wave;
using Lanretor.Riff.Wave.Chunks;
using Lanretor.Riff.Extensions.System;

namespace Lanretor.Riff.Extensions
{
    /// <summary>
    ///     Representation of a WAV extensions.
    /// </summary>
    public static class WaveExtensions
    {
        /// <summary>
        ///     The mono channel.
        /// </summary>
        private const int MonoChannel = 1;

        /// <summary>
        ///     Gets the length of the wave.
        /// </summary>
        /// <param name="wave">The wave.</param>
        /// <returns>
        ///     The <see cref="TimeSpan" />
        /// </returns>
        public static TimeSpan Length(this IWave wave)
        {
            // The cast to double keeps fractional seconds. For example, 22050 samples at 44100 Hz
            // gives 0.5 s.
            return TimeSpan.FromSeconds((double) wave.Samples/wave.SampleRate);
        }

        /// <summary>
        ///     Evaluates a <see cref="WaveReader" /> and zeroes all values found between the inclusive thresholds given. The
        ///     resulting <see cref="WaveWriter" />
        ///     is written to the input <see cref="Stream" />..
        /// </summary>
        /// <param name="waveReader">The wave reader.</param>
        /// <param name="stream">The stream.</param>
        /// <param name="lowerThreshold">The lower threshold.</param>
        /// <param name="upperThreshold">The upper threshold.</param>
        public static void ZeroInsideThreshold(this WaveReader waveReader, Stream stream, int lowerThreshold,
            int upperThreshold)
        {
            // The writer copies the reader's header values, so the output keeps the same frame
            // count and layout. Disposing the writer closes the stream.
            using (var waveWriter = new WaveWriter(stream, waveReader.Encoding, waveReader.Samples,
                waveReader.Channels, waveReader.SampleRate, waveReader.BitRate, waveReader.Format))
            {
                while (waveReader.CurrentSample < waveReader.Samples)
                {
                    // The thresholds are inclusive and apply to each channel value separately, not
                    // to the whole frame.
                    waveWriter.WriteSample(waveReader.ReadSample().ZeroInsideThreshold(lowerThreshold, upperThreshold));
                }
            }
        }

        /// <summary>
        /// Evaluates a <see cref="WaveReader" /> and zeroes all values found outside of the sample <see cref="Range"/> given. The
        /// resulting <see cref="WaveWriter" />
        /// is written to the input <see cref="Stream" />.
        /// </summary>
        /// <param name="waveReader">The wave reader.</param>
        /// <param name="stream">The stream.</param>
        /// <param name="range">The range.</param>
        public static void ZeroOutsideSamples(this WaveReader waveReader, Stream stream, Range range)
        {
            using (var waveWriter = new WaveWriter(stream, waveReader.Encoding, waveReader.Samples,
                waveReader.Channels, waveReader.SampleRate, waveReader.BitRate, waveReader.Format))
            {
                while (waveReader.CurrentSample < waveReader.Samples)
                {
                    // A frame is judged by its own index, taken before the read moves past it.
                    var index = waveReader.CurrentSample;
                    var sample = waveReader.ReadSample();

                    if (!range.IsWithin((int) index))
                    {
                        // Frames outside the range stay in place as silence, so the output length
                        // equals the input length.
                        sample = sample.ZeroAll();
                    }

                    waveWriter.WriteSample(sample);
                }
            }
        }

        /// <summary>
        /// Evaluates a <see cref="WaveReader" /> and removes all samples outside of the sample <see cref="Range"/> given. The
        /// resulting <see cref="WaveWriter" />
        /// is written to the input <see cref="Stream" />.
        /// </summary>
        /// <param name="waveReader">The wave reader.</param>
        /// <param name="stream">The stream.</param>
        /// <param name="range">The range.</param>
        public static void RemoveOutsideSamples(this WaveReader waveReader, Stream stream, Range range)
        {
            // The output header is sized by the count the range gives over the input's frame
            // indices, 0 to the sample count less one, since only those frames are written.
            using (var waveWriter = new WaveWriter(stream, waveReader.Encoding,
                range.PositiveSamlesCountBetween(0, (int) waveReader.Samples - 1), waveReader.Channels,
                waveReader.SampleRate, waveReader.BitRate, waveReader.Format))
            {
                while (waveReader.CurrentSample < waveReader.Samples)
                {
                    var index = waveReader.CurrentSample;
                    var sample = waveReader.ReadSample();

                    // Frames outside the range are still read and then dropped, which keeps the
                    // reader moving through the input.
                    if (range.IsWithin((int) index))
                    {
                        waveWriter.WriteSample(sample);
                    }
                }
            }
        }

        /// <summary>
        ///     Splits a single <see cref="WaveReader" /> channels into multiple streams based on the number of outputs given. The
        ///     new output(s) will have the same encoding, rate
        ///     and size as their input source.
        /// </summary>
        /// <param name="waveReader">The wave reader.</param>
        /// <param name="outputs">The outputs.</param>
        public static void SplitChannels(this WaveReader waveReader, IList<Stream> outputs)
        {
            // Splitting covers the smaller of the input channel count and the output count.
            var channels = new[] {waveReader.Channels, outputs.Count}.Min();
            // Every output is a mono file with the input's sample count, rate and bit depth.
            var wavWriters = outputs.InitializeWaveWriters(waveReader.Encoding, waveReader.Samples, MonoChannel,
                waveReader.SampleRate, waveReader.BitRate, waveReader.Format);

            while (waveReader.CurrentSample < waveReader.Samples)
            {
                var sample = waveReader.ReadSample();

                for (var i = 0; i < channels; i++)
                {
                    // A null stream ends the writer list with a null entry, so channels from there
                    // on are not written.
                    if (wavWriters[i] == null)
                    {
                        break;
                    }

                    wavWriters[i].WriteSample(new[] {sample[i]});
                }
            }

            // A null output left a null writer, which has nothing to dispose.
            wavWriters.Where(w => w != null).DisposeAll();
        }

        /// <summary>
        ///     Splits a single <see cref="WaveReader" /> into multiple streams inside a given destination.
        /// </summary>
        /// <param name="waveReader">The wave reader.</param>
        /// <param name="maxDurationSeconds">The maximum duration seconds.</param>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="splitPath">The split path.</param>
        /// <param name="containerName">Name of the container.</param>
        /// <param name="addSplitIndexToFileName">if set to <c>true</c> [add split index to file name].</param>
        public static void SplitWavFile(this WaveReader waveReader, long maxDurationSeconds, string fileName,
            string splitPath, string containerName, bool addSplitIndexToFileName = false)
        {
            // For example, 44100 Hz × 10 s gives 441,000 frames per piece.
            var maxSamples = waveReader.SampleRate*maxDurationSeconds;
            double calculation = (double) waveReader.Samples/maxSamples;
            // For example, 1,000,000 frames / 441,000 gives 2.2676, which rounds up to 3 pieces.
            var numberOfChunks = Math.Ceiling(calculation);


            for (var split = 1; split <= numberOfChunks; split++)
            {
                // Each piece goes into its own directory named container+index, with the index
                // starting at 1.
                var splitDir = Path.Combine(splitPath, $"{containerName}+{split}");

                if (!Directory.Exists(splitDir))
                {
                    Directory.CreateDirectory(splitDir);
                }

                // When indexed, ".wav" is removed and "+index.wav" is appended. Otherwise every
                // piece uses the same name in its own directory.
                var combinedFileName =
                    addSplitIndexToFileName? fileName.Replace(".wav", "") + $"+{split}.wav" : fileName;

                using (var fileStream = File.Create(Path.Combine(splitDir, combinedFileName)))
                {
                    // Whole pieces get maxSamples frames. The last partial piece gets the frames
                    // that remain, for example 1,000,000 - 2 × 441,000 = 118,000 frames.
                    var samples = split <= calculation
                        ? maxSamples
                        : waveReader.Samples - (split - 1)*maxSamples;

                    // Pieces are always plain RIFF, whatever the input format was. leaveOpen is
                    // true because the enclosing using closes the file.
                    using (var waveWriter = new WaveWriter(fileStream, waveReader.Encoding, samples,
                        waveReader.Channels, waveReader.SampleRate, waveReader.BitRate, RiffFormat.RIFF,
                        true))
                    {
                        // Reading continues from where the previous piece stopped, so pieces must
                        // be written in order.
                        for (var i = 0; i < samples; i++)
                        {
                            waveWriter.WriteSample(waveReader.ReadSample());
                        }
                    }
                }
            }
        }

        /// <summary>
        ///     Transforms the sample point's distance to hours, minutes, seconds and milliseconds, based on the sample rate to a
        ///     <see cref="TimeSpan" />.
        /// </summary>
        /// <param name="waveReader">The wave reader.</param>
        /// <param name="samplePoint">The sample point.</param>
        /// <returns>A <see cref="TimeSpan" /> with hours, minutes, seconds and milliseconds.</returns>
        public static TimeSpan SamplePointToTimeSpan(this WaveReader waveReader, int samplePoint)
        {
            // The multiplication is done in long, so large sample points do not overflow int. For
            // example, 22050 × 10,000,000 / 44100 gives 5,000,000 ticks, which is 0.5 s.
            return new TimeSpan(samplePoint*TimeSpan.TicksPerSecond/waveReader.SampleRate);
        }

        /// <summary>
        ///     Initializes the wave writer for the provided streams using the same encoding type, samples, channels, sample rate,
        ///     bit rate and format.
        /// </summary>
        /// <param name="streams">The streams.</param>
        /// <param name="encoding">The encoding.</param>
        /// <param name="samples">The samples.</param>
        /// <param name="channels">The channels.</param>
        /// <param name="sampleRate">The sample rate.</param>
        /// <param name="bitRate">The bit rate.</param>
        /// <param name="format">The format.</param>
        /// <returns>The <see cref="List{T}" /> of <see cref="WaveWriter" />.</returns>
        public static IList<WaveWriter> InitializeWaveWriters(this IEnumerable<Stream> streams, WaveEncoding encoding,
            long samples, int channels, long sampleRate, int bitRate, RiffFormat format)
        {
            // Each writer writes its header as soon as it is created. A null stream adds one null
            // entry and stops, so later streams get no writer. Callers must allow for a null last
            // entry.
            var waveWriters = new List<WaveWriter>();

            foreach (var stream in streams)
            {
                if (stream == null)
                {
                    waveWriters.Add(null);

                    break;
                }

                waveWriters.Add(new WaveWriter(stream, encoding, samples, channels, sampleRate,
                    bitRate, format));
            }

            return waveWriters;
        }

        /// <summary>
        ///     Combines multiple <see cref="WaveReader" /> channels into a new <see cref="WaveWriter" /> to the input
        ///     <see cref="Stream" /> given. All <see cref="WaveReader" />'s must
        ///     have matching sample rate and encoding, and only one channel each.
        /// </summary>
        /// <param name="output">The output.</param>
        /// <param name="inputs">The inputs.</param>
        /// <exception cref="ArgumentNullException">
        ///     output
        ///     or
        ///     inputs
        ///     or
        ///     inputs - Inputs cannot be null.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///     Must have at least 1 input. - inputs
        ///     or
        ///     Encoding must match across all inputs. - inputs
        ///     or
        ///     Samples must match across all inputs. - inputs
        ///     or
        ///     Inputs cannot have more than 1 channel. - inputs
        ///     or
        ///     Sample rate must match across all inputs. - inputs
        ///     or
        ///     Bit rate must match across all inputs. - inputs
        /// </exception>
        public static void CombineChannels(this Stream output, IList<WaveReader> inputs)
        {
            // All validation runs before anything is written to output.
            if (output == null)
            {
                throw new ArgumentNullException(nameof(output));
            }

            if (inputs == null)
            {
                throw new ArgumentNullException(nameof(inputs));
            }

            if (inputs.Count < 1)
            {
                throw new ArgumentException("Must have at least 1 input.", nameof(inputs));
            }

            // The first input sets the expected encoding, sample count, rate, bit depth and
            // container format. The output gets one channel per input.
            var referenceWav = inputs.First();
            var encoding = referenceWav.Encoding;
            var samples = referenceWav.Samples;
            var channels = inputs.Count;
            var sampleRate = referenceWav.SampleRate;
            var bitRate = referenceWav.BitRate;
            var format = referenceWav.Format;

            foreach (var wav in inputs)
            {
                if (wav == null)
                {
                    throw new ArgumentNullException(nameof(inputs), "Inputs cannot be null.");
                }

                if (wav.Encoding != encoding)
                {
                    throw new ArgumentException("Encoding must match across all inputs.", nameof(inputs));
                }

                if (wav.Samples != samples)
                {
                    throw new ArgumentException("Samples must match across all inputs.", nameof(inputs));
                }

                // Each input must be mono, because only its first value is taken per frame.
                if (wav.Channels != MonoChannel)
                {
                    throw new ArgumentException("Inputs cannot have more than 1 channel.", nameof(inputs));
                }

                if (wav.SampleRate != sampleRate)
                {
                    throw new ArgumentException("Sample rate must match across all inputs.", nameof(inputs));
                }

                if (wav.BitRate != bitRate)
                {
                    throw new ArgumentException("Bit rate must match across all inputs.", nameof(inputs));
                }
            }

            // The header is written only after every input has passed the checks, so a mismatch
            // leaves output untouched.
            var waveWriter = new WaveWriter(output, encoding, samples, channels, sampleRate, bitRate,
                format);

            // The loop follows the first input. The sample counts all match and each input is read
            // once per frame, so the others stay in step.
            while (referenceWav.CurrentSample < referenceWav.Samples)
            {
                var values = new int[channels];

                for (var i = 0; i < channels; i++)
                {
                    // Input i becomes channel i of the output frame.
                    values[i] = inputs[i].ReadSample().First();
                }

                waveWriter.WriteSample(values);
            }
        }
    }
}
