using System.ComponentModel;

namespace Jalvovio.Libraries.LqtTransducer
{
    /// <summary>
    /// ModbusOutput frame stop bits
    /// </summary>
    public enum ModbusOutputStopBits
    {
        /// <summary>
        /// ID of Stop bits = 1
        /// </summary>
        [Description("MB_StopBits_OneBit")]
        Bits_1 = 0x00,

        /// <summary>
        /// ID of Stop bits = 2
        /// </summary>
        [Description("MB_StopBits_TwoBits")]
        Bits_2 = 0x01,
    }
}
