/*
 * Both methods change the given array in place and return that same array, so a caller can chain
 * them on one frame of channel values; the threshold test includes both bounds.
 */
namespace Lanretor.Riff.Extensions.System
{
    public static class IntExtensions
    {
        public static int[] ZeroInsideThreshold(this int[] values, int lowerThreshold, int upperThreshold)
        {
            for (var i = 0; i < values.Length; i++)
            {
                if (values[i] >= lowerThreshold && values[i] <= upperThreshold)
                {
                    values[i] = 0;
                }
            }

            return values;
        }

        public static int[] ZeroAll(this int[] values)
        {
            for (var i = 0; i < values.Length; i++)
            {
                values[i] = 0;
            }

            return values;
        }
    }
}
