/*
 * Holds a set of calibration values as strings, each starting empty, with the Phi groups holding
 * three entries each.
 */
using System;

namespace Jalvovio.Libraries.LqtTransducer
{
	[Serializable]
	public class CalibrationData
	{
		public string Kp_A = "";
		public string Kp_U = "";

		public string F_IndKp = "";
		public string F_IndM = "";

		public string PhiKz1 = "";
		public string PhiKz2 = "";
		public string PhiKz3 = "";

		public string PhiKp1 = "";
		public string PhiKp2 = "";
		public string PhiKp3 = "";

		public string PhiRange1 = "";
		public string PhiRange2 = "";
		public string PhiRange3 = "";
	}
}
