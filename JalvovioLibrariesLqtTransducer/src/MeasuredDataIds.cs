namespace Jalvovio.Libraries.LqtTransducer
{
    /// <summary>
    /// List of ADDID value for data available in the LT4xx
    /// </summary>
    public enum MeasuredDataIds
    {
        /// <summary>
        /// Values are the ADDID codes sent to the device, so each number must stay as it is;
        /// reordering or renumbering members changes which quantity is read.
        /// </summary>
        I = 0x00,
        I1 = 0x01,
        I2 = 0x02,
        I3 = 0x03,
        U = 0x04,
        U1 = 0x05,
        U2 = 0x06,
        U3 = 0x07,
        P = 0x08,
        P1 = 0x09,
        P2 = 0x0A,
        P3 = 0x0B,
        Q = 0x0C,
        Q1 = 0x0D,
        Q2 = 0x0E,
        Q3 = 0x0F,
        S = 0x10,
        S1 = 0x11,
        S2 = 0x12,
        S3 = 0x13,
        U12 = 0x14,
        U23 = 0x15,
        U31 = 0x16,
        PF = 0x17,
        PF1 = 0x18,
        PF2 = 0x19,
        PF3 = 0x1A,
        QF = 0x1B,
        QF1 = 0x1C,
        QF2 = 0x1D,
        QF3 = 0x1E,
        LF = 0x1F,
        LF1 = 0x20,
        LF2 = 0x21,
        LF3 = 0x22,
        PA = 0x23,
        PA1 = 0x24,
        PA2 = 0x25,
        PA3 = 0x26,
        IS = 0x27,
        IS1 = 0x28,
        IS2 = 0x29,
        IS3 = 0x2A,
        /// <summary>
        /// These combine phase 1 current with one line-to-line voltage, as named; they continue the
        /// sequence from 0x2B.
        /// </summary>
        P_I1_U12 = 0x2B,
        P_I1_U23 = 0x2C,
        P_I1_U31 = 0x2D,
        Q_I1_U12 = 0x2E,
        Q_I1_U23 = 0x2F,
        Q_I1_U31 = 0x30,
        /// <summary>
        /// F is the highest code, 0x31; a new quantity would follow it.
        /// </summary>
        F = 0x31
    }

    /// <summary>
    /// UNKNOW is zero, so a default or unset status reads as unknown rather than OK.
    /// </summary>
    public enum MeasuredDataStatus
    {
        /// <summary>
        /// Used when no status are found in the LqtTransducerDataLive
        /// </summary>
        UNKNOW = 0,

        /// <summary>
        /// All is OK
        /// </summary>
        OK,

        /// <summary>
        /// LT40 internal problem
        /// </summary>
        ADC_MISSING,

        /// <summary>
        /// Low frequency
        /// </summary>
        FREQUENCY_LOW,

        /// <summary>
        /// High frequency
        /// </summary>
        FREQUENCY_HIGH,

        /// <summary>
        /// Current over range
        /// </summary>
        I_OVER_RANGE,

        /// <summary>
        /// Voltage over range
        /// </summary>
        U_OVER_RANGE,

        /// <summary>
        /// Very low frequency
        /// </summary>
        FREQUENCY_VERY_LOW,

        /// <summary>
        /// Very high frequency
        /// </summary>
        FREQUENCY_VERY_HIGH
    }
}
