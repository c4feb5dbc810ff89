using System;
using System.Collections.Generic;

namespace Jalvovio.Libraries.NordaVia.CrcUtils
{
    /// <summary>
    /// CRC-16/MODBUS (reflected polynomial 0xA001, initial value 0xFFFF).
    /// </summary>
    public static class CRC16
    {
        /// <summary>
        /// CRC of data[start..end); end -1 runs to the end. Returns the CRC as BitConverter bytes
        /// (low byte first on a little-endian machine).
        /// </summary>
        public static byte[] Calculate(List<byte> data, int start, int end)
        {
            if (end < 0)
                end = data.Count;
            int crc = 0xFFFF;
            for (int i = start; i < end; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
            }
            return BitConverter.GetBytes((ushort)crc);
        }
    }
}
