/*
 * Extends the default identifier set for the LQT60F device. It changes two inherited values and
 * adds network-address commands and error codes. Because the inherited properties are virtual, any
 * code that holds this instance as DefaultIds sees the changed values.
 */
using System;

namespace Jalvovio.Libraries.LqtTransducer.Transducers
{
    public class Lqt60FIds : DefaultIds
    {

        public override ushort HANG_SYSTEM { get { return 0xDB01; } }
        /// <summary>
        /// Here SAVE_USER_SETTINGS and SAVE_FLASH both return 0x6666, so a message carrying 0x6666
        /// cannot be told apart by ID alone.
        /// </summary>
        public override ushort SAVE_USER_SETTINGS { get { return 0x6666; } }
        public virtual UInt16 ABCC_PROFIBUS_SET_ADDRESS { get { return 0x30; } }
        public virtual UInt16 ABCC_PROFIBUS_GET_ADDRESS { get { return 0x31; } }

        public virtual UInt16 ABCC_PROFINET_SET_ADDRESS { get { return 0x32; } }
        public virtual UInt16 ABCC_PROFINET_GET_ADDRESS { get { return 0x33; } }

        public virtual UInt16 ABCC_GET_NW_TYPE { get { return 0x34; } }

        public virtual UInt16 ABCC_RESET_NW_SETTINGS { get { return 0x35; } }

        public virtual UInt16 ABCC_GET_FW_VERSION { get { return 0x36; } }

        public virtual UInt16 SAVE_FLASH { get { return 0x6666; } }

        /************************* ERRORS ********************************************/
        public virtual UInt16 PACKET_ERROR { get { return 0xEC01; } }
        /// <summary>
        /// These errors, DISABLED_FUNCTION (0xEC08) and the inherited INVALID_FUNCTION (0xEC07) all
        /// share the 0xEC high byte.
        /// </summary>
        public virtual UInt16 PACKET_LENGTH_ERROR { get { return 0xEC02; } }
        public virtual UInt16 PACKET_NUMBER_ERROR { get { return 0xEC03; } }
        public virtual UInt16 PACKET_CRC_ERROR { get { return 0xEC04; } }
        public virtual UInt16 FLASH_ERROR { get { return 0xEC05; } }

        public virtual UInt16 DISABLED_FUNCTION { get { return 0xEC08; } }

        /// <summary>
        /// Sits next to the overridden HANG_SYSTEM value 0xDB01.
        /// </summary>
        public virtual UInt16 DEBUG_CMD { get { return 0xDB00; } }

    }
}
