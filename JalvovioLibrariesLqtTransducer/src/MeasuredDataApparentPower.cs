/*
 * Apparent-power measurement in VA, built on the power measurement. Its minimum range is fixed at
 * zero instead of the mirrored negative maximum, so its default analog input points run from zero
 * up to the secondary nominal range.
 */
using System;
using System.Collections.Generic;
using Jalvovio.Libraries.NordaVia;


namespace Jalvovio.Libraries.LqtTransducer
{
    [Serializable]
    public class MeasuredDataApparentPower : MeasuredDataPower
    {
        public MeasuredDataApparentPower(MeasuredDataIds id)
            : base(id, "VA")
        {
        }

        #region Range Methods

        public override SiPrefixUtils.SiPrefixVal GetMinRange
        {
            get
            {
                return new SiPrefixUtils.SiPrefixVal( 
                    0,
                    Suffix,
                    "");
            }
        }

        #endregion

        #region Analog Output

        public override List<string> DefaultAnalogInpVals
        {
            get
	        {
                // Only two points, min and secondary nominal, with no negative point as in the
                // base class. The nominal range is read through ValueNoPrefix, as in the base.
                return new List<string> { GetMinRange.Value.ToString(), 
                                            GetSecondaryNominalRange.ValueNoPrefix.ToString() };
	        }
        }
        #endregion
    }
}
