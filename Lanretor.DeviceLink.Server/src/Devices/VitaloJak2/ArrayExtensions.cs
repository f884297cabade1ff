/*
 * Combines array bytes into one byte with XOR.
 */
namespace Lanretor.DeviceLink.Server.Devices.VitaloJak2
{
    public static class ArrayExtensions
    {
        public static byte Xor(this byte[] array, int index, int count)
        {
            byte temp = 0;

            // The loop stops when index reaches count, so count is an end position rather than a
            // length. For example, Xor(2, 5) combines elements 2, 3 and 4.
            while (index++ < count)
            {
                temp ^= array[index - 1];
            }

            return temp;
        }


        public static byte Xor(this byte[] array) => array.Xor(0, array.Length);
    }
}
