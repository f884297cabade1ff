using System;
using Lanretor.Riff.Extensions;

namespace Lanretor.Riff.Wave
{
    /// <summary>
    ///     Representation of a WAV stream.
    /// </summary>
    public interface IWave
    {
        /// <summary>
        ///     Gets the <see cref="WaveEncoding" />.
        /// </summary>
        /// <value>
        ///     The <see cref="WaveEncoding" />.
        /// </value>
        WaveEncoding Encoding { get; }

        /// <summary>
        /// The number of samples each channel will get
        /// </summary>
        long Samples { get; }

        /// <summary>
        ///     Gets the channels.
        /// </summary>
        /// <value>
        ///     The channels.
        /// </value>
        int Channels { get; }

        /// <summary>
        ///     Gets the sample rate.
        /// </summary>
        /// <value>
        ///     The sample rate.
        /// </value>
        long SampleRate { get; }

        /// <summary>
        ///     Gets a bit per sample value e.g 8bit, 16bit, 24bit and 32bit
        /// </summary>
        /// <value>
        ///     The bit rate.
        /// </value>
        int BitRate { get; }

        /// <summary>
        ///     Gets the current sample.
        /// </summary>
        /// <value>
        ///     The current sample.
        /// </value>
        long CurrentSample { get; }

        /// <summary>
        ///     Gets the duration.
        /// </summary>
        /// <value>
        ///     The duration.
        /// </value>
        TimeSpan Duration { get; }


        /// <summary>
        ///     Gets the size.
        /// </summary>
        /// <value>
        ///     The size.
        /// </value>
        long Size { get; }
    }

    /// <summary>
    ///     Representation of WAV formats supported.
    /// </summary>
    public enum WaveEncoding
    {
        /// <summary>
        ///     Pulse-Code modulation format.
        /// </summary>
        [GlobalIdentifier("00000001-0000-0010-8000-00AA00389B71")]
        PCM = 0x1,

        /// <summary>
        ///     Dolby AC-3 format.
        /// </summary>
        [GlobalIdentifier("00000092-0000-0010-8000-00aa00389b71")]
        AC3 = 0x2,

        /// <summary>
        ///     MPEG Layer 1 format.
        /// </summary>
        [GlobalIdentifier("00000003-0cea-0010-8000-00aa00389b71")]
        MPEG1 = 0x3,

        /// <summary>
        ///     MPEG Layer 2 format.
        /// </summary>
        [GlobalIdentifier("00000004-0cea-0010-8000-00aa00389b71")]
        MPEG2 = 0x4,

        /// <summary>
        ///     MPEG Layer 3 format.
        /// </summary>
        [GlobalIdentifier("00000005-0cea-0010-8000-00aa00389b71")]
        MPEG3 = 0x5,

        /// <summary>
        ///     Advanced Audio Coding format.
        /// </summary>
        [GlobalIdentifier("00000006-0cea-0010-8000-00aa00389b71")]
        AAC = 0x6,

        /// <summary>
        ///     DTS format.
        /// </summary>
        [GlobalIdentifier("00000008-0000-0010-8000-00aa00389b71")]
        DTS = 0x7,

        /// <summary>
        ///     Dobly Digital Plus format.
        /// </summary>
        [GlobalIdentifier("0000000a-0cea-0010-8000-00aa00389b71")]
        DDP = 0x8,

        /// <summary>
        ///     DTS High Definition format.
        /// </summary>
        [GlobalIdentifier("0000000b-0cea-0010-8000-00aa00389b71")]
        DTSHD = 0x9,

        /// <summary>
        ///     Packed Audio format.
        /// </summary>
        [GlobalIdentifier("0000000c-0cea-0010-8000-00aa00389b71")]
        MLP = 0xA,

        /// <summary>
        ///     Windows Media Audio format.
        /// </summary>
        [GlobalIdentifier("00000164-0000-0010-8000-00aa00389b71")]
        WMA = 0xB
    }
}
