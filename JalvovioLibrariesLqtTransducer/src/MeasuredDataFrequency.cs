/*
 * Frequency measurement in Hz with fixed ranges that don't depend on the configured data: a 350 Hz
 * maximum range and a 50 Hz secondary nominal range, both with an empty prefix, plus a constant
 * analog scale factor of 0.01.
 */
using System;
using System.Windows.Forms;
using Jalvovio.Libraries.NordaVia;

namespace Jalvovio.Libraries.LqtTransducer
{
    [Serializable]
    public class MeasuredDataFrequency : MeasuredData
    {
        public MeasuredDataFrequency(MeasuredDataIds id) : base(id, "0", "", "", 1, 1, 1, 0)
        {
            this.Suffix = "Hz";
            this.Divider = 1000;
            this.Decimals = 3;

            // This is set after the base constructor has run, so it is the value in effect for
            // frequency.
            this.minResolution = SiPrefixUtils.One;
        }

        public override double AnalogScaleFact
        {
            get { return 0.01; }
        }

        /// <summary>
        /// A new value is built on each read, so a caller that changes the returned Value doesn't
        /// affect later reads.
        /// </summary>
        public override SiPrefixUtils.SiPrefixVal GetMaxRange
        {
            get
            {
                return new SiPrefixUtils.SiPrefixVal(
                    350,
                    Suffix,
                    ""
                    );
            }
        }

        public override SiPrefixUtils.SiPrefixVal GetSecondaryNominalRange
        {
            get
            {
                return new SiPrefixUtils.SiPrefixVal(
                    50,
                    Suffix,
                    "");
            }
        }
    }

}
