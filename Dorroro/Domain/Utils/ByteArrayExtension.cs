using System;

namespace Dorroro.Domain.Utils
{
    /// <summary>
    /// Bit access to byte arrays; bit 0 is the lowest bit of a byte.
    /// </summary>
    public static class ByteArrayExtension
    {
        /// <summary>
        /// The bit at bitOffset (0 to 7) of the byte at byteIndex.
        /// </summary>
        public static bool GetBitData(byte[] data, int byteIndex, int bitOffset)
        {
            return (data[byteIndex] & (1 << bitOffset)) != 0;
        }

        /// <summary>
        /// Sets or clears the bit at bitOffset (0 to 7) of the byte at byteIndex, in place.
        /// </summary>
        public static void SetBitData(byte[] data, int byteIndex, int bitOffset, bool value)
        {
            if (value)
            {
                data[byteIndex] |= (byte)(1 << bitOffset);
            }
            else
            {
                data[byteIndex] &= (byte)~(1 << bitOffset);
            }
        }

        /// <summary>
        /// A copy of the array in reverse order.
        /// </summary>
        public static byte[] GetReversed(this byte[] data)
        {
            var reversed = (byte[])data.Clone();
            Array.Reverse(reversed);
            return reversed;
        }
    }
}
