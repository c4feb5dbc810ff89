using System.ComponentModel;

namespace Jalvovio.Libraries.LqtTransducer
{
    /// <summary>
    /// Defines the ModbusOutput frame parity
    /// </summary>
    public enum ModbusOutputParity
    {
        /// <summary>
        /// ID of the parity Even
        /// </summary>
        [Description("MB_Parity_Even")]
        Even = 0x00,

        /// <summary>
        /// ID of the parity Odd
        /// </summary>
        [Description("MB_Parity_Odd")]
        Odd = 0x01,

        /// <summary>
        /// ID of the parity None
        /// </summary>
        [Description("MB_Parity_None")]
        None = 0x02,
    }
}
