using System.ComponentModel;

namespace Jalvovio.Libraries.LqtTransducer
{
    /// <summary>
    /// Defines the ModbusOutput Baud Rate
    /// </summary>
    public enum ModbusOutputBaudrate
    {
        /// <summary>
        /// ID of the BaudRate in 38400 b/s
        /// </summary>
        [Description("MB_BaudRate_38400")]
        BR38400 = 0x00,

        /// <summary>
        /// ID of the BaudRate in 19200 b/s
        /// </summary>
        [Description("MB_BaudRate_19200")]
        BR19200 = 0x01,

        /// <summary>
        /// ID of the BaudRate in 9600 b/s
        /// </summary>
        [Description("MB_BaudRate_9600")]
        BR9600 = 0x02,

        /// <summary>
        /// ID of the BaudRate in 4800 b/s
        /// </summary>
        [Description("MB_BaudRate_4800")]
        BR4800 = 0x03,

        /// <summary>
        /// ID of the BaudRate in 2400 b/s
        /// </summary>
        [Description("MB_BaudRate_2400")]
        BR2400 = 0x04,

        /// <summary>
        /// ID of the BaudRate in 1200 b/s
        /// </summary>
        [Description("MB_BaudRate_1200")]
        BR1200 = 0x05,
    }
}
