/*
 * Holds three serializable records for a system monitor: the operational mode read from the device
 * with its display text, a single command byte, and the rate and output-interface configuration.
 * The configuration pairs each selected setting, an int, with a bitmask of allowed options, and
 * each GetXxxBit method tests one 1-based bit of its own mask. Every setter stores its value as
 * given, so a selected setting is never checked against its mask and the profiler limits are never
 * checked against each other. The classes share no state, and no call order is required.
 */
using System;
using Jalvovio.Libraries;
using Jalvovio.Libraries.NordaVia;



namespace Jalvovio.Libraries.LqtTransducer
{
    #region SystemMonitorCoreMeasured
    /// <summary>
    /// Operational mode as read from the device, with a text form for display.
    /// </summary>
    [Serializable]
    public class SystemMonitorCoreMeasured
    {
        
        #region Properties
        /// <summary>
        /// Defaults to 0 until set. Nothing here ties it to OperationalModeString, so a caller that
        /// changes one must update the other itself.
        /// </summary>
        byte operationalmode;
        public byte OperationalMode
        {
            get
            {
                return operationalmode;
            }
            set
            {
                operationalmode = value;
            }
        }

        /// <summary>
        /// Starts as an empty string rather than null, so it can be displayed before any mode text
        /// is assigned.
        /// </summary>
        private string operationalmodestring = "";
        public string OperationalModeString
        {
            get
            {
                return operationalmodestring;
            }
            set
            {
                operationalmodestring = value;
            }
        }
        #endregion
    }
    #endregion

    #region SystemMonitorCommand
    /// <summary>
    /// Holds one command byte for the system monitor.
    /// </summary>
    [Serializable] 
    public class SystemMonitorCommand
    {
        #region Properties
        /// <summary>
        /// Defaults to 0 until set, and any byte value is accepted.
        /// </summary>
        byte command;
        public byte Command
        {
            get
            {
                return command;
            }
            set
            {
                command = value;
            }
        }
        #endregion
    }
    #endregion

    #region SystemMonitorCoreConfig
    /// <summary>
    /// Rates and output-interface settings. Each has a bitmask of the options it allows.
    /// </summary>
    [Serializable]
    public class SystemMonitorCoreConfig
    {
        #region Members
        #region AD Conversion Rate
        /// <summary>
        /// The chosen rate is a plain int, and its byte mask allows at most 8 options (bits 1 to
        /// 8).
        /// </summary>
        int adcsamplerate;
        byte adcsampleratebitmask;
        #endregion

        #region AC Measurement Rate
        /// <summary>
        /// This mask is the only ushort, so it can mark up to 16 options where the others mark 8.
        /// </summary>
        int acmeasureupdaterate;
        ushort acmeasureupdateratebitmask;
        #endregion

        #region Analog Output Rate
        int analogoutputupdaterate;
        byte analogoutputupdateratebitmask;
        #endregion

        #region Output Interfaces Serial Communication
        /// <summary>
        /// The serial, analog, binary and LED interfaces follow the same pattern: a selected int
        /// and a byte mask of allowed options.
        /// </summary>
        int outputinterfacescom;
        byte outputinterfacescombitmask;
        #endregion

        #region Analog Output
        int outputinterfaceanalog;
        byte outputinterfaceanalogbitmask;
        #endregion

        #region Binary Output
        int outputinterfacebinary;
        byte outputinterfacebinarybitmask;
        #endregion

        #region LED Profiler
        int outputinterfaceledprofile;
        byte outputinterfaceledbitmask;
        #endregion    
        #endregion

        #region GetBits
        /// <summary>
        /// Bit numbers start at 1: bit 1 tests 0x01 and bit 8 tests 0x80. Bit 0 shifts by -1, and
        /// C# masks that count to 31, so it tests bit 31.
        /// </summary>
        public bool GetADCBit(int bit)
        {
            return (this.adcsampleratebitmask & (1 << (bit - 1))) != 0x00;
        }

        /// <summary>
        /// This mask is a ushort, so bits 1 to 16 are meaningful here. The other masks are bytes,
        /// with bits 1 to 8.
        /// </summary>
        public bool GetACBit(int bit)
        {
            // The ushort is widened to int before the AND, so bits 17 to 32 always test false. For
            // example, mask 0x0005 with bit 3 tests 1 << 2 = 4, and 5 & 4 = 4 gives true, while
            // bit 2 tests 2 and 5 & 2 = 0 gives false.
            return (this.acmeasureupdateratebitmask & (1 << (bit - 1))) != 0x00;
        }

        public bool GetAOBit(int bit)
        {
            // The mask is a byte, so bits 9 and above always return false. For example, mask 0x80
            // returns true only for bit 8.
            return (this.analogoutputupdateratebitmask & (1 << (bit - 1))) != 0x00;
        }

        public bool GetOISCOMBit(int bit)
        {
            // Tests the serial-communication mask with the same 1-based bit numbering as
            // GetADCBit.
            return (this.outputinterfacescombitmask & (1 << (bit - 1))) != 0x00;
        }

        public bool GetOIAnalogBit(int bit)
        {
            // Tests the analog-interface mask, not the analog output rate mask that GetAOBit
            // tests.
            return (this.outputinterfaceanalogbitmask & (1 << (bit - 1))) != 0x00;
        }

        public bool GetOIBinaryBit(int bit)
        {
            // Tests the binary-output mask. For example, mask 0x03 returns true for bits 1 and 2
            // only.
            return (this.outputinterfacebinarybitmask & (1 << (bit - 1))) != 0x00;
        }

        public bool GetOILEDBit(int bit)
        {
            // Tests outputinterfaceledbitmask, the mask paired with OutputInterfaceLEDProfile.
            return (this.outputinterfaceledbitmask & (1 << (bit - 1))) != 0x00;
        }
        #endregion

        #region Properties
        #region AD Conversion Rate
        /// <summary>
        /// Accepts any int, including a rate whose bit is not set in ADCSampleRateBitmask. Use
        /// GetADCBit to check it.
        /// </summary>
        public int ADCSampleRate
        {
            get
            {
                return adcsamplerate;
            }
            set
            {
                adcsamplerate = value;
            }
        }

        public byte ADCSampleRateBitmask
        {
            get
            {
                return adcsampleratebitmask;
            }
            set
            {
                adcsampleratebitmask = value;
            }
        }
        #endregion

        #region AC Measurement Rate
        public int ACMeasureUpdateRate
        {
            get
            {
                return acmeasureupdaterate;
            }
            set
            {
                acmeasureupdaterate = value;
            }
        }

        /// <summary>
        /// Exposes the 16-bit mask that GetACBit reads.
        /// </summary>
        public ushort ACMeasureUpdateRateBitmask
        {
            get
            {
                return acmeasureupdateratebitmask;
            }
            set
            {
                acmeasureupdateratebitmask = value;
            }
        }
        #endregion

        #region Analog Output Rate
        public int AnalogOutputUpdateRate
        {
            get
            {
                return analogoutputupdaterate;
            }
            set
            {
                analogoutputupdaterate = value;
            }
        }

        public byte AnalogOutputUpdateRateBitmask
        {
            get
            {
                return analogoutputupdateratebitmask;
            }
            set
            {
                analogoutputupdateratebitmask = value;
            }
        }
        #endregion

        #region Output Interfaces Serial Communication
        /// <summary>
        /// Reads and writes the outputinterfacescom field. Its allowed options are in
        /// OutputInterfaceSCOMBitmask.
        /// </summary>
        public int OutputInterfaceSCOM
        {
            get
            {
                return outputinterfacescom;
            }
            set
            {
                outputinterfacescom = value;
            }
        }

        /// <summary>
        /// Replacing this mask changes what GetOISCOMBit reports at once, because the getter and
        /// GetOISCOMBit read the same field.
        /// </summary>
        public byte OutputInterfaceSCOMBitmask
        {
            get
            {
                return outputinterfacescombitmask;
            }
            set
            {
                outputinterfacescombitmask = value;
            }
        }
        #endregion

        #region Analog Output
        public int OutputInterfaceAnalog
        {
            get
            {
                return outputinterfaceanalog;
            }
            set
            {
                outputinterfaceanalog = value;
            }
        }

        public byte OutputInterfaceAnalogBitmask
        {
            get
            {
                return outputinterfaceanalogbitmask;
            }
            set
            {
                outputinterfaceanalogbitmask = value;
            }
        }
        #endregion

        #region Binary Output
        public int OutputInterfaceBinary
        {
            get
            {
                return outputinterfacebinary;
            }
            set
            {
                outputinterfacebinary = value;
            }
        }

        public byte OutputInterfaceBinaryBitmask
        {
            get
            {
                return outputinterfacebinarybitmask;
            }
            set
            {
                outputinterfacebinarybitmask = value;
            }
        }
        #endregion

        #region LED Profiler
        /// <summary>
        /// The selected LED profile. GetOILEDBit tests the mask for it.
        /// </summary>
        public int OutputInterfaceLEDProfile
        {
            get
            {
                return outputinterfaceledprofile;
            }
            set
            {
                outputinterfaceledprofile = value;
            }
        }

        public byte OutputInterfaceLEDBitmask
        {
            get
            {
                return outputinterfaceledbitmask;
            }
            set
            {
                outputinterfaceledbitmask = value;
            }
        }
        #endregion                             

        #region Profiler Limits
        /// <summary>
        /// Profiler limits are kept as text and are not parsed here. Empty means not set.
        /// </summary>
        private string minfrequency = "";
        /// <summary>
        /// The setter also accepts null, and the getter then returns null instead of the empty
        /// default.
        /// </summary>
        public string MinFrequency
        {
            get
            {
                return minfrequency;
            }
            set
            {
                minfrequency = value;
            }
        }

        private string lowerlimit1 = "";
        /// <summary>
        /// No order is enforced between the lower, middle and upper limits, or between the two
        /// values of a pair.
        /// </summary>
        public string LowerLimit1
        {
            get
            {
                return lowerlimit1;
            }
            set
            {
                lowerlimit1 = value;
            }
        }

        private string lowerlimit2 = "";
        public string LowerLimit2
        {
            get
            {
                return lowerlimit2;
            }
            set
            {
                lowerlimit2 = value;
            }
        }

        private string middlelimit1 = "";
        /// <summary>
        /// Like the other limits, it is stored unparsed, so a non-numeric string is kept and
        /// returned unchanged.
        /// </summary>
        public string MiddleLimit1
        {
            get
            {
                return middlelimit1;
            }
            set
            {
                middlelimit1 = value;
            }
        }

        private string middlelimit2 = "";
        public string MiddleLimit2
        {
            get
            {
                return middlelimit2;
            }
            set
            {
                middlelimit2 = value;
            }
        }

        private string upperlimit1 = "";
        public string UpperLimit1
        {
            get
            {
                return upperlimit1;
            }
            set
            {
                upperlimit1 = value;
            }
        }

        private string upperlimit2 = "";
        public string UpperLimit2
        {
            get
            {
                return upperlimit2;
            }
            set
            {
                upperlimit2 = value;
            }
        }

        private string maxfrequency = "";
        /// <summary>
        /// Nothing checks that this is greater than MinFrequency, and either one may stay empty.
        /// </summary>
        public string MaxFrequency
        {
            get
            {
                return maxfrequency;
            }
            set
            {
                maxfrequency = value;
            }
        }

        #endregion
        #endregion
    }
    #endregion

}
