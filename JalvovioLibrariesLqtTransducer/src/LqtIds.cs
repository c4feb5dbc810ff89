namespace Jalvovio.Libraries.LqtTransducer
{
    /// <summary>
    /// Message ids are virtual so a device family can override single ids.
    /// </summary>
    public class LqtIds : DefaultIds
    {
        /// <summary>
        /// Just tries wheter the last order arrived or we are still in the middle of transmission.
        /// </summary>
        public virtual ushort CONFIRM_HAND_SHAKE { get { return 0xDEA2; } }

        /// <summary>
        /// ID for the message to get all user parameter.
        /// </summary>
        public virtual ushort LOADING_ALL_SETTINGS { get { return 0xDEA3; } }

        /// <summary>
        /// Gets the output 0 isolated analog output user parameter save identifier.
        /// </summary>
        public virtual ushort ANALOG_OUTPUT_USER_SETTINGS_SAVE { get { return 82; } }

        /// <summary>
        /// Gets the binary output user parameter save identifier.
        /// </summary>
        public virtual ushort BINARY_OUTPUT_USER_SETTINGS_SAVE { get { return 258; } }

        /// <summary>
        /// Gets the Modbus dependent user parameter save identifier.
        /// </summary>
        public virtual ushort MODBUS_USER_SETTINGS_SAVE { get { return 0x0802; } }
    }
}
