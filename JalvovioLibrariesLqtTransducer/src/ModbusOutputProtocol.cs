using System.ComponentModel;

namespace Jalvovio.Libraries.LqtTransducer
{
    /// <summary>
    /// Defines the ModbusOutput protocol mode
    /// </summary>
    public enum ModbusOutputProtocol
    {
        /// <summary>
        /// ID of the protocol mode inputMap000 (Modbus protocol is disabled)
        /// </summary>
        [Description("MB_Protocol_Disabled")]
        InputMap000 = 0x00,

        /// <summary>
        /// ID of the protocol mode inputMap001
        /// </summary>
        [Description("MB_Protocol_InputMap001")]
        InputMap001 = 0x01,

        /// <summary>
        /// ID of the protocol mode inputMap002
        /// </summary>
        [Description("MB_Protocol_InputMap002")]
        InputMap002 = 0x02,

        /// <summary>
        /// ID of the protocol mode 101
        /// </summary>
        [Description("MB_Protocol_101")]
        InputMap101 = 0x65,

        /// <summary>
        /// ID of the protocol mode 102
        /// </summary>
        [Description("MB_Protocol_102")]
        InputMap102 = 0x66
    }
}
