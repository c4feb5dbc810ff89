using System;

namespace Jalvovio.Libraries.NordaVia
{
    /// <summary>
    /// Byte conversions for the transducer protocols. The writers give settings in the byte order the
    /// readers take them back with BitConverter (little-endian); the readers take the frame header and
    /// CRC big-endian unless told otherwise.
    /// </summary>
    public static class BitConverterUtils
    {
        public static byte[] Int32ToBytes(int value, bool littleEndian = true)
        {
            return Ordered(BitConverter.GetBytes(value), littleEndian);
        }

        public static byte[] UInt16ToBytes(ushort value, bool littleEndian = true)
        {
            return Ordered(BitConverter.GetBytes(value), littleEndian);
        }

        public static ushort ToUInt16(this byte[] data, int index, bool bigEndian = true)
        {
            return BitConverter.ToUInt16(Ordered(data.SubArray(index, 2), !bigEndian), 0);
        }

        public static uint ToUInt32(byte[] data, int index, bool bigEndian = true)
        {
            return BitConverter.ToUInt32(Ordered(data.SubArray(index, 4), !bigEndian), 0);
        }

        public static int ToInt32(byte[] data, int index, bool bigEndian = true)
        {
            return BitConverter.ToInt32(Ordered(data.SubArray(index, 4), !bigEndian), 0);
        }

        /// <summary> Puts bytes in machine order into the asked order, or back. </summary>
        private static byte[] Ordered(byte[] bytes, bool littleEndian)
        {
            if (BitConverter.IsLittleEndian != littleEndian)
                Array.Reverse(bytes);
            return bytes;
        }

        public static T[] SubArray<T>(this T[] data, int start, int length)
        {
            T[] result = new T[length];
            Array.Copy(data, start, result, 0, length);
            return result;
        }
    }
}
