using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalvovio.Libraries.NordaVia
{
    /// <summary>
    /// This class includes the utilities to work with units with SI prefixes.
    /// https://en.wikipedia.org/wiki/Metric_prefix
    /// </summary>
    public static class SiPrefixUtils
    {
        /// <summary>
        /// SI Prefix Val data structure. Includes value and prefix.
        /// </summary>
        [Serializable]
        public class SiPrefixVal
        {
            /// <summary>
            /// Suffix of the unit.
            /// </summary>
            public string Suffix;

            /// <summary>
            /// Prefix to be shown
            /// </summary>
            public string Prefix;

            /// <summary>
            /// Value of the unit.
            /// </summary>
            public double Value;
            /// <summary>
            /// These resolution fields are never read inside this class. Note the static Tera and
            /// Nano instances are built through this same class.
            /// </summary>
            private SiPrefixVal maxResolution = Tera;
            private SiPrefixVal minResolution = Nano;

            /// <summary>
            /// Constructor only defines the values that need to be defined in the init constructor.
            /// </summary>
            public SiPrefixVal()
            {
            }

            /// <summary>
            /// Constructor with main parameters.
            /// </summary>
            /// <param name="value"></param>
            /// <param name="suffix"></param>
            /// <param name="prefix"></param>
            public SiPrefixVal(double value, string suffix, string prefix = "")
            {
                Suffix = suffix;
                Value = value;
                Prefix = prefix;
            }

            /// <summary>
            /// Returns the prefix value according to the internal prefix variable.
            /// E.g. If Prefix is k, then prefixValue will be 1000.
            /// </summary>
            public double PrefixValue { get { return GetPrefixValue(Prefix); } }

            /// <summary>
            /// Gets the Value attribute taking into account the prefix.
            /// </summary>
            public double ValueNoPrefix { get { return Value * GetPrefixValue(Prefix); } }

            /// <summary>
            /// Gets the prefix and suffix concatenated. 
            /// </summary>
            public string PrefixAndSuffix { get { return (Prefix + Suffix).Replace(" ", ""); } }

            /// <summary>
            /// Generates the SiPrefixVal string representation
            /// </summary>
            /// <returns>E.g. 2 kW</returns>
            public override string ToString() { return Value.ToString() + " " + (Prefix + Suffix).Trim(); }
        }

        /// <summary>
        /// Tera representation (10^12).
        /// </summary>
        public static readonly SiPrefixVal Tera = new SiPrefixVal { Value = Math.Pow(10, 12), Prefix = "T" };

        /// <summary>
        /// Giga representation (10^9).
        /// </summary>
        public static readonly SiPrefixVal Giga = new SiPrefixVal { Value = Math.Pow(10, 9), Prefix = "G" };

        /// <summary>
        /// Mega representation (10^6).
        /// </summary>
        public static readonly SiPrefixVal Mega = new SiPrefixVal { Value = Math.Pow(10, 6), Prefix = "M" };

        /// <summary>
        /// Kilo representation (10^3).
        /// </summary>
        public static readonly SiPrefixVal Kilo = new SiPrefixVal { Value = Math.Pow(10, 3), Prefix = "k" };

        /// <summary>
        /// One representation (no prefix).
        /// </summary>
        public static readonly SiPrefixVal One = new SiPrefixVal { Value = 0, Prefix = "" };

        /// <summary>
        /// Mili representation (10^-3).
        /// </summary>
        public static readonly SiPrefixVal Mili = new SiPrefixVal { Value = Math.Pow(10, -3), Prefix = "m" };

        /// <summary>
        /// Micro representation (10^-6).
        /// </summary>
        public static readonly SiPrefixVal Micro = new SiPrefixVal { Value = Math.Pow(10, -6), Prefix = "μ" };

        /// <summary>
        /// Nano representation (10^-9).
        /// </summary>
        public static readonly SiPrefixVal Nano = new SiPrefixVal { Value = Math.Pow(10, -9), Prefix = "n" };



        //List of all the prefixes.
        private static List<SiPrefixVal> siPrefixes = new List<SiPrefixVal> { Nano, Micro, Mili, One, Kilo, Mega, Giga, Tera };

        /// <summary>
        /// Gets the value associated to the prefix.
        /// E.g. if prefixSufix = "mA" it will return 0.001.
        /// </summary>
        /// <param name="prefixSufix"></param>
        /// <returns></returns>
        public static double GetPrefixValue(string prefixSufix)
        {
            double ret = 1;
            // Only a prefix at the start of the text counts, in list order Nano..Tera, so "mA"
            // gives 0.001 and "Nm" gives 1. One is skipped because every string starts with its
            // empty prefix.
            if (prefixSufix != null && siPrefixes.Any(s => prefixSufix.StartsWith(s.Prefix, StringComparison.Ordinal) && s != One)) //"One" value should not be treated.
            {
                ret = siPrefixes.First(s => prefixSufix.StartsWith(s.Prefix, StringComparison.Ordinal) && s != One).Value; //"One" value should not be treated.
            }
            return ret;
        }

        /// <summary>
        /// Gets the prefix symbol for a particular value.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetPrefixSymbol(double value)
        {
            string homemadePrefix = "";
            for (int i = 0; i < siPrefixes.Count - 1; i++) //"One" value should not be treated.
            {
                // The lower bound is inclusive and the upper bound exclusive. The last entry,
                // Tera, is never selected, and values below Nano or at or above Tera give "".
                // Since One.Value is 0, value 0.5 falls in the One..Kilo band and gets "".
                if(siPrefixes[i].Value <= value && value < siPrefixes[i + 1].Value)
                {
                    homemadePrefix = siPrefixes[i].Prefix;
                }
            }
            return homemadePrefix;
        }

        /// <summary>
        /// Converts the value according to the sent prefix/suffix.
        /// </summary>
        /// <param name="value">Value to be converted.</param>
        /// <param name="prefix">Original prefix of the value.</param>
        /// <param name="suffix">Unit to be returned, this value usually doesn't need to be used.</param>
        /// <param name="minResolution">Minimum resolution expected.</param>
        /// <returns>Returns the SiPrefixVal object with the new value and units.</returns>
        public static SiPrefixVal ConvertToSiValue(this double value, string prefix = "", string suffix = "", SiPrefixUtils.SiPrefixVal minResolution = null)
        {
            // When no minimum is given, anything below 1e-9 after prefix scaling is reported as
            // zero.
            minResolution = minResolution ?? Nano;
            bool valueIsNegative = false;
            // The magnitude is scaled and compared unsigned, and the sign is restored at the end.
            // The zero branch returns early, so its result is never negated.
            if (value < 0) { valueIsNegative = true; value *= -1; }

            //Original value computation: The original value will be changed according to the original prefix.
            value = value * GetPrefixValue(prefix);

            SiPrefixVal siPrefixVal = new SiPrefixVal();
            siPrefixVal.Value = value;
            SiPrefixVal max = siPrefixes.Last();

            // Values strictly above Tera are always shown in T, even when very large. For example,
            // 5e15 becomes 5000 T.
            if (value > max.Value)
            {
                siPrefixVal.Value = value / max.Value;
                siPrefixVal.Prefix = max.Prefix;
                siPrefixVal.Suffix = suffix;
            }
            else if (value < minResolution.Value)
            {
                siPrefixVal.Value = 0;
                siPrefixVal.Prefix = "";
                // The early return also leaves Suffix null, unlike every other path.
                return siPrefixVal;
            }
            else
            {
                for (int i = 0; i < siPrefixes.Count - 1; i++) //"One" value should not be treated.
                {
                    // Unlike GetPrefixSymbol, the lower bound is exclusive and the upper bound
                    // inclusive. So exactly 1000 stays 1000 with no prefix, while 1500 becomes 1.5
                    // k.
                    if (siPrefixes[i].Value < value && value <= siPrefixes[i + 1].Value)
                    {
                        // Values between 0 and 1000 land in the One band and keep their plain
                        // value with no prefix, because dividing by One.Value (0) is not
                        // meaningful.
                        if (siPrefixes[i] == One) //"One" value should not be treated.
                            break;
                        siPrefixVal.Value = value / siPrefixes[i].Value;
                        siPrefixVal.Prefix = siPrefixes[i].Prefix;
                        break;
                    }
                }
            }
            if (valueIsNegative) siPrefixVal.Value *= -1;
            siPrefixVal.Suffix = suffix;
            return siPrefixVal;
        }
    }
}
