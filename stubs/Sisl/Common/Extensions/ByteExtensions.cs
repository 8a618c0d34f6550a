// Stand-in for the byte-array and number extensions of the maker's shared library Sisl
// (Sisl.Common.Extensions): integers to bytes and back. Without an argument, or with false, the
// bytes are in the machine's order (that of BitConverter); with true they are reversed (big-endian
// on this machine).
using System;

namespace Sisl.Common.Extensions
{
    public static class ByteExtensions
    {
        public static byte[] ToBytes(this short value, bool bigEndian = false) => Order(BitConverter.GetBytes(value), bigEndian);

        public static byte[] ToBytes(this ushort value, bool bigEndian = false) => Order(BitConverter.GetBytes(value), bigEndian);

        public static byte[] ToBytes(this int value, bool bigEndian = false) => Order(BitConverter.GetBytes(value), bigEndian);

        public static byte[] ToBytes(this uint value, bool bigEndian = false) => Order(BitConverter.GetBytes(value), bigEndian);

        public static byte[] ToBytes(this long value, bool bigEndian = false) => Order(BitConverter.GetBytes(value), bigEndian);

        public static byte[] ToBytes(this ulong value, bool bigEndian = false) => Order(BitConverter.GetBytes(value), bigEndian);

        public static short ToInt16(this byte[] bytes, bool bigEndian = false) => BitConverter.ToInt16(Order(bytes, bigEndian, 2), 0);

        public static ushort ToUInt16(this byte[] bytes, bool bigEndian = false) => BitConverter.ToUInt16(Order(bytes, bigEndian, 2), 0);

        public static int ToInt32(this byte[] bytes, bool bigEndian = false) => BitConverter.ToInt32(Order(bytes, bigEndian, 4), 0);

        public static uint ToUInt32(this byte[] bytes, bool bigEndian = false) => BitConverter.ToUInt32(Order(bytes, bigEndian, 4), 0);

        public static long ToInt64(this byte[] bytes, bool bigEndian = false) => BitConverter.ToInt64(Order(bytes, bigEndian, 8), 0);

        public static ulong ToUInt64(this byte[] bytes, bool bigEndian = false) => BitConverter.ToUInt64(Order(bytes, bigEndian, 8), 0);

        /// <summary>
        /// Copies the first <paramref name="length"/> bytes (all when 0), reversed when big-endian is asked for.
        /// </summary>
        private static byte[] Order(byte[] bytes, bool bigEndian, int length = 0)
        {
            if (bytes == null)
            {
                throw new ArgumentNullException(nameof(bytes));
            }
            if (bytes.Length < length)
            {
                throw new ArgumentException($"{length} bytes are needed, {bytes.Length} were given.", nameof(bytes));
            }
            var copy = new byte[length == 0 ? bytes.Length : length];
            Array.Copy(bytes, copy, copy.Length);
            if (bigEndian)
            {
                Array.Reverse(copy);
            }
            return copy;
        }
    }
}
