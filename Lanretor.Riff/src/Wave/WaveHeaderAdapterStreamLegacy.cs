/*
 * Lays the same generated RIFF wave header over an input stream's first bytes through the
 * byte-at-a-time overlay. The header shows only where the input has bytes underneath it.
 */
using System;
using System.IO;

namespace Lanretor.Riff.Wave
{
    public class WaveHeaderAdapterStreamLegacy : TransposeAdapterStreamLegacy
    {
        private static byte[] Header(WaveEncoding encoding, long samples, Int32 channels, Int32 sampleRate, Int32 bitRate)
        {
            using (var ms = new MemoryStream())
            {
                using (var writer = new WaveWriter(ms, encoding, samples, channels, sampleRate, bitRate, RiffFormat.RIFF, false))
                {
                    return ms.ToArray();
                }
            }
        }
        public WaveHeaderAdapterStreamLegacy(Stream input, WaveEncoding encoding, long samples, Int32 channels, Int32 sampleRate, Int32 bitRate)
            : base(input, 0, Header(encoding, samples, channels, sampleRate, bitRate))
        {
        }
    }
}
