using System;

namespace Jalvovio.Libraries.LqtTransducer
{
    /// <summary>
    /// Power and reactive factors, bounded by max and min (−1…1 by default).
    /// </summary>
    [Serializable]
    public class MeasuredDataPowerFactors : MeasuredData
    {
        public MeasuredDataPowerFactors(MeasuredDataIds id, double max = 1.0, double min = -1.0)
            : base(id, "0", "", "", 1, 1, max, min)
        {
        }
    }
}
