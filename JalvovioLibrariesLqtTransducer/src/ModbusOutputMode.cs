using System.ComponentModel;

namespace Jalvovio.Libraries.LqtTransducer
{
    /// <summary>
    /// Defines the ModbusOutput mode
    /// </summary>
    public enum ModbusOutputMode
    {
        /// <summary>
        /// ID of the mode RTU
        /// </summary>
        [Description("MB_Mode_Rtu")]
        RTU = 0x00
    }
}
