/*
 * Holds a frequency correction epsilon and a maximum Anybus frequency that starts at 300.
 */
using System;

namespace Jalvovio.Libraries.LqtTransducer
{
	[Serializable]
	public class FrequencyConfigData
	{
	    public int FrequencyCorrectionEpsilon;
        public uint MaxAnybusFrequency = 300;
	}
}
