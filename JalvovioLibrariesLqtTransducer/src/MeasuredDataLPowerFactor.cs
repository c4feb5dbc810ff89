/*
 * Power-factor measurement with three default analog input points: the minimum range, zero and the
 * maximum range. The bounds are the power-factor base defaults, −1 and 1.
 */
using System;
using System.Collections.Generic;
using Jalvovio.Libraries.NordaVia;

namespace Jalvovio.Libraries.LqtTransducer
{
    [Serializable]
    public class MeasuredDataLPowerFactor : MeasuredDataPowerFactors
    {
        public MeasuredDataLPowerFactor(MeasuredDataIds id)
            : base(id)
        {
        }

        #region Analog Output

        public override List<string> DefaultAnalogInpVals
        {
            get
            {
                return new List<string> { GetMinRange.Value.ToString(), 
                                            "0", 
                                            GetMaxRange.Value.ToString() };
            }
        }

        #endregion

    }
}
