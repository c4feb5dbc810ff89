/*
 * System-wide apparent power takes each range from the per-phase apparent-power class and scales
 * it. The nominal, maximum and secondary nominal ranges are tripled, and the primary maximum range
 * is multiplied by one, so it equals the base value. The parent's DefaultAnalogInpVals reads the
 * virtual GetSecondaryNominalRange, so its upper point is tripled too.
 */
using System;
using Jalvovio.Libraries.NordaVia;


namespace Jalvovio.Libraries.LqtTransducer
{
    [Serializable]
    public class MeasuredDataApparentSystemPower : MeasuredDataApparentPower
    {
        public MeasuredDataApparentSystemPower(MeasuredDataIds id)
            : base(id)
        {

        }

        #region Scale Methods

        public override SiPrefixUtils.SiPrefixVal GetNominalRange
        {
            get
            {
                // The nominal range is the per-phase nominal range for the current display mode
                // times 3.
                SiPrefixUtils.SiPrefixVal ret = base.GetNominalRange;
                ret.Value *= 3;

                return ret;
            }
        }

        #endregion

        #region Range Methods
        public override SiPrefixUtils.SiPrefixVal GetPrimaryMaxRange
        {
            get
            {
                SiPrefixUtils.SiPrefixVal ret = base.GetPrimaryMaxRange;
                ret.Value *= 1;

                return ret;
            }
        }

        public override SiPrefixUtils.SiPrefixVal GetMaxRange
        {
            get
	        {
                SiPrefixUtils.SiPrefixVal ret = base.GetMaxRange;
                // Only Value changes and the base prefix and suffix are kept. Example: a per-phase
                // max of 100 VA becomes 300 VA.
                ret.Value *= 3;

                return ret;
	        }
        }

        public override SiPrefixUtils.SiPrefixVal GetSecondaryNominalRange
        {
            get
            {
                SiPrefixUtils.SiPrefixVal ret = base.GetSecondaryNominalRange;
                ret.Value *= 3;

                return ret;
            }
        }
        #endregion
    }
}
