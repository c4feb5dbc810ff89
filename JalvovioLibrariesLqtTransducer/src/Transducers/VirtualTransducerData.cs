/*
 * Keeps named, static transducer data for a set of virtual transducer models and looks them up by
 * name through one shared dictionary. Both the name list and the lookup read that dictionary, so
 * it must be filled before either is used.
 */
using System.Collections.Generic;
using System.Linq;

namespace Jalvovio.Libraries.LqtTransducer.Transducers
{
    public partial class VirtualTransducerData
    {
        /// <summary>
        /// The property body runs on every read, so each access builds a new list from the
        /// dictionary keys. Editing the returned list leaves the dictionary unchanged, and the
        /// order is whatever order the dictionary enumerates its keys in.
        /// </summary>
        public static List<string> GetVirtualTransducersNames => virtualTransducers.Keys.ToList();

        /// <summary>
        /// Starts as null and is not assigned by any line here. Reading either public member before
        /// it is set throws NullReferenceException.
        /// </summary>
        private static Dictionary<string, TransducerData> virtualTransducers;

        public static TransducerData TransducerTemplateData;
        #region LQT20
        /// <summary>
        /// Each model field is a public, non-readonly static, so any code can replace its value at
        /// any time.
        /// </summary>
        public static TransducerData LQT20A_2001XXXX;
        public static TransducerData LQT20A_2002XXXX;
        public static TransducerData LQT20A_2003XXXX;
        #endregion

        #region LQT40
        public static TransducerData LQT40A_4211XXXX;
        public static TransducerData LQT40A_4212XXXX;
        public static TransducerData LQT40A_4213XXXX;
        public static TransducerData LQT40A_2211XXXX;
        public static TransducerData LQT40A_2212XXXX;
        public static TransducerData LQT40A_2213XXXX;
        public static TransducerData LQT40F_1XXXX;
        public static TransducerData LQT40F_2XXXX;
        #endregion

        #region LQT60
        public static TransducerData LQT60_1136_A20;
        public static TransducerData LQT60_1133_A00;
        public static TransducerData LQT60_1135_A44;
        public static TransducerData LQT60_512103;
        public static TransducerData LQT60_1195_A44;
        public static TransducerData LQT60F_1100_A05;
        public static TransducerData LQT60F_1100_A06;
        #endregion

        #region LQT400
        public static TransducerData LQT400_1133;
        public static TransducerData LQT400_210003;
        public static TransducerData LQT400_1155;
        public static TransducerData LQT400R_22XXXX;
        public static TransducerData LQT400R_25XXXX;
        public static TransducerData LQT400R_21XXXX;
        public static TransducerData LQT400_1100_A40;
        #endregion

        #region LT10
        public static TransducerData LT10I_110000;
        public static TransducerData LT10I_110003;
        public static TransducerData LT10I_110005;
        public static TransducerData LT10I_120000;
        public static TransducerData LT10U_110000;
        public static TransducerData LT10U_110005;
        public static TransducerData LT10U_110050;
        public static TransducerData LT10U_110053;
        public static TransducerData LT10U_120000;

        public static TransducerData LT10IR_12XXXX;
        public static TransducerData LT10IR_15XXXX;
        public static TransducerData LT10IR_11XXXX;

        public static TransducerData LT10UR_12XXXX;
        public static TransducerData LT10UR_15XXXX;
        public static TransducerData LT10UR_11XXXX;
        #endregion

        /// <summary>
        /// Uses the dictionary indexer, so an unknown name throws KeyNotFoundException and a null
        /// name throws ArgumentNullException instead of returning null. Any name returned by
        /// GetVirtualTransducersNames is a valid key.
        /// </summary>
        public static TransducerData GetTransducerData(string name) => virtualTransducers[name];
    }
}
