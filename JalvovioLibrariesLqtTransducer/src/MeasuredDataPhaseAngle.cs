/*
 * Phase-angle measurement whose max and min come from the caller and are passed to the base as
 * limits. Its default analog input points are min, zero and max.
 */
using System;
using System.Collections.Generic;
using Jalvovio.Libraries.NordaVia;

namespace Jalvovio.Libraries.LqtTransducer
{
    [Serializable]
    public class MeasuredDataPhaseAngle : MeasuredData
    {
        public MeasuredDataPhaseAngle(MeasuredDataIds id, double max, double min)
            : base(id, "0", "", "", 1, 1, max, min)
        {
        }

        #region Range Methods

        public override double GetMaxByNomFactor()
        {
            
            // Returns 180 whatever max and min were passed, while the power class reads its factor
            // from the data object.
            return 180;            
        }
        #endregion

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
