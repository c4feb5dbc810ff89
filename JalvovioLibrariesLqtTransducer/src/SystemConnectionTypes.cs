using System.ComponentModel;

namespace Jalvovio.Libraries.LqtTransducer
{
    /// <summary>
    /// Defines the supported transducer connections types
    /// </summary>
    public enum SystemConnectionTypes
    {
        /// <summary>
        /// Class 1, 2 or CT active,reactive, apparent, Pf, frequency L-N single phase.
        /// </summary>
        [Description("-00")] SC_00 = 0x00,
        /// <summary>
        /// Class 1, 2 or CT active,reactive, Pf, frequency L-N single phase.
        /// </summary>
        [Description("-01")] SC_01 = 0x01,
        /// <summary>
        /// Class 1, 2 or CT active,reactive, Pf, frequency L-L with 2 elements.
        /// </summary>
        [Description("-02")] SC_02 = 0x02,
        /// <summary>
        /// Class 1, 2 or CT active,reactive, apparent,Pf, frequency L-N 3 phase 4 wire.
        /// </summary>
        [Description("-03")] SC_03 = 0x03,
        /// <summary>
        /// Class 1, 2 or CT active,reactive, Pf, frequency L-L 2 element, 3 phase 4 wire.
        /// </summary>
        [Description("-04")] SC_04 = 0x04,
        /// <summary>
        /// Class 1, 2 or CT active,reactive, Pf, frequency L-L 3 elements 3 phase 3 wire.
        /// </summary>
        [Description("-05")] SC_05 = 0x05,
        /// <summary>
        /// Class 1, 2 or CT active,reactive, apparent, Pf,frequency L-N 3 phase 4 wire with independent measures.
        /// </summary>
        [Description("-09")] SC_09 = 0x06,

        /// <summary>
        /// Class 0.5s sensor
        /// </summary>
        [Description("-11")] SC_11 = 0x07,
        /// <summary>
        /// Class 0.5s sensor
        /// </summary>
        [Description("-11F")] SC_11F = 0x08,

        /// <summary>
        /// Class 0.2 sensor 3 phase 4 wire
        /// </summary>
        [Description("-21")] SC_21 = 0x15,
        /// <summary>
        /// Class 0.5 sensor 3 phase 4 wire
        /// </summary>
        [Description("-22")] SC_22 = 0x16
    }
}
