/*
 * Supplies the fixed 16-bit identifiers for the commands and messages exchanged with a transducer,
 * one read-only property per identifier. Every property is virtual and holds no state, so a
 * device-specific subclass can override single values or add new ones. Callers that read IDs
 * through a DefaultIds reference get the subclass values when the instance is a subclass. Most
 * feature areas form small UPDATE/LOAD/SAVE groups numbered in hex blocks.
 */
using System;

namespace Jalvovio.Libraries.LqtTransducer
{
    public class DefaultIds
    {
        /// <summary>
        /// Stands outside the grouped blocks. Lqt60FIds overrides it to 0x6666, so code should read
        /// it from the instance for the target device rather than assume 0x666.
        /// </summary>
        public virtual UInt16 SAVE_USER_SETTINGS { get { return 0x666; } }
        public virtual UInt16 READ_DATA { get { return 0x10; } }

        /// <summary>
        /// Most groups number UPDATE as the base, LOAD as base + 1 and SAVE as base + 2. For
        /// example, the analog output configuration uses 0x40, 0x41 and 0x42.
        /// </summary>
        public virtual UInt16 ANALOG_OUTPUT_CONF_UPDATE { get { return 0x40; } }
        public virtual UInt16 ANALOG_OUTPUT_CONF_LOAD { get { return 0x41; } }
        public virtual UInt16 ANALOG_OUTPUT_CONF_SAVE { get { return 0x42; } }

        public virtual UInt16 ANALOG_OUTPUT_USER_SETTINGS_UPDATE { get { return 0x50; } }
        public virtual UInt16 ANALOG_OUTPUT_USER_SETTINGS_LOAD { get { return 0x51; } }

        public virtual UInt16 ANALOG_OUTPUT_CAL_UPDATE { get { return 0x60; } }
        public virtual UInt16 ANALOG_OUTPUT_CAL_LOAD { get { return 0x61; } }
        public virtual UInt16 ANALOG_OUTPUT_CAL_SAVE { get { return 0x62; } }

        public virtual UInt16 AC_INPUT_CAL_UPDATE { get { return 0x70; } }
        public virtual UInt16 AC_INPUT_CAL_LOAD { get { return 0x71; } }
        public virtual UInt16 AC_INPUT_CAL_SAVE { get { return 0x72; } }
        /// <summary>
        /// The LT10 and V2 pairs keep counting past the SAVE ID (0x73/0x74, then 0x75/0x76) and
        /// have no SAVE ID of their own.
        /// </summary>
        public virtual UInt16 AC_INPUT_CAL_LT10_UPDATE { get { return 0x73; } }
        public virtual UInt16 AC_INPUT_CAL_LT10_LOAD { get { return 0x74; } }
        public virtual UInt16 AC_INPUT_CAL_V2_UPDATE { get { return 0x75; } }
        public virtual UInt16 AC_INPUT_CAL_V2_LOAD { get { return 0x76; } }

        public virtual UInt16 AC_INPUT_CONF_UPDATE { get { return 0x80; } }
        public virtual UInt16 AC_INPUT_CONF_LOAD { get { return 0x81; } }
        public virtual UInt16 AC_INPUT_CONF_SAVE { get { return 0x82; } }

        public virtual UInt16 BINARY_OUTPUT_CONF_UPDATE { get { return 0x90; } }
        public virtual UInt16 BINARY_OUTPUT_CONF_LOAD { get { return 0x91; } }
        public virtual UInt16 BINARY_OUTPUT_CONF_SAVE { get { return 0x92; } }
        
        /// <summary>
        /// The values are hex, so this block follows 0x92 as 0x100 (256), not decimal 100.
        /// </summary>
        public virtual UInt16 BINARY_OUTPUT_USER_SETTINGS_UPDATE { get { return 0x100; } }
        public virtual UInt16 BINARY_OUTPUT_USER_SETTINGS_LOAD { get { return 0x101; } }

        public virtual UInt16 SYSTEM_MONITOR_PROFILER_DATA { get { return 0x140; } }
        public virtual UInt16 SYSTEM_MONITOR_CORE_MEASURED { get { return 0x141; } }
        public virtual UInt16 SYSTEM_MONITOR_COMMAND_UPDATE { get { return 0x142; } }
        public virtual UInt16 SYSTEM_MONITOR_COMMAND_LOAD { get { return 0x143; } }
        /// <summary>
        /// The core config block breaks the usual order: LOAD is 0x150, SAVE 0x151 and UPDATE
        /// 0x152. IDs here cannot be worked out from a base plus the usual offsets.
        /// </summary>
        public virtual UInt16 SYSTEM_MONITOR_CORE_CONFIG_LOAD { get { return 0x150; } }
        public virtual UInt16 SYSTEM_MONITOR_CORE_CONFIG_SAVE { get { return 0x151; } }
        public virtual UInt16 SYSTEM_MONITOR_CORE_CONFIG_UPDATE { get { return 0x152; } }
        
        /// <summary>
        /// The two switch IDs are 0x100 apart and share no low-byte offsets with the other groups.
        /// </summary>
        public virtual UInt16 BINARY_SWITCH_1 { get { return 0x400; } }
        public virtual UInt16 BINARY_SWITCH_2 { get { return 0x500; } }

        public virtual UInt16 DEVICE_CONF_UPDATE { get { return 0x600; } }
        public virtual UInt16 DEVICE_CONF_LOAD { get { return 0x601; } }
        public virtual UInt16 DEVICE_CONF_SAVE { get { return 0x602; } }

        public virtual UInt16 DEVICE_USER_SETTINGS_UPDATE { get { return 0x700; } }
        public virtual UInt16 DEVICE_USER_SETTINGS_LOAD { get { return 0x701; } }
        public virtual UInt16 DEVICE_USER_SETTINGS_SAVE { get { return 0x702; } }

        /// <summary>
        /// These follow the device user settings block (0x700–0x702) but are a request/acknowledge
        /// pair, not part of its UPDATE/LOAD/SAVE pattern.
        /// </summary>
        public virtual UInt16 FIRMWARE_UPGRADE { get { return 0x712; } }
        public virtual UInt16 FIRMWARE_UPGRADE_ACK { get { return 0x713; } }


        public virtual UInt16 MODBUS_USER_SETTINGS_UPDATE { get { return 0x800; } }
        public virtual UInt16 MODBUS_USER_SETTINGS_LOAD { get { return 0x801; } }

        public virtual UInt16 PROTECTIVE_IMP_UPDATE { get { return 0x900; } }
        public virtual UInt16 PROTECTIVE_IMP_LOAD { get { return 0x901; } }
        public virtual UInt16 PROTECTIVE_IMP_SAVE { get { return 0x902; } }

        public virtual UInt16 FREQ_CONF_UPDATE { get { return 0xA00; } }
        public virtual UInt16 FREQ_CONF_LOAD { get { return 0xA01; } }
        public virtual UInt16 FREQ_CONF_SAVE { get { return 0xA02; } }
 
        /// <summary>
        /// The connection-level IDs share the high byte 0xDE. Lqt60FIds overrides HANG_SYSTEM to
        /// 0xDB01, so only a plain DefaultIds instance yields 0xDEAD for it.
        /// </summary>
        public virtual UInt16 HAND_SHAKE { get { return 0xDEA1; } }
        

        public virtual UInt16 READ_FW_VERSION { get { return 0xDEA2; } }
        public virtual UInt16 CONNECTION_ESTABLISHED { get { return 0xDEA4; } }
        public virtual UInt16 HANG_SYSTEM { get { return 0xDEAD; } }
        /// <summary>
        /// A read and clear pair at 0x1000/0x1001.
        /// </summary>
        public virtual UInt16 WWDG_RESET_CNT_READ { get { return 0x1000; } }
        public virtual UInt16 WWDG_RESET_CNT_CLEAR { get { return 0x1001; } }

        /// <summary>
        /// A general acknowledgment value, separate from FIRMWARE_UPGRADE_ACK.
        /// </summary>
        public virtual UInt16 ACK { get { return 0xEEEE; } }        
        public virtual UInt16 BINARY_OUTPUT_FIXED_PULSES { get { return 0x999; } }

        /// <summary>
        /// Shares the 0xEC high byte with the error IDs that Lqt60FIds adds.
        /// </summary>
        public virtual UInt16 INVALID_FUNCTION { get { return 0xEC07; } }
        


    }
}
