using System;

namespace Jalvovio.Libraries.LqtTransducer
{
	[Serializable]
	public class CalibrationDataV2
	{
		public float U_P1;
		public float U_P2;
		public float U_P3;
		public float U_P4;
		public float U_P5;

		public float I_P1;
		public float I_P2;
		public float I_P3;
		public float I_P4;
		public float I_P5;

		public float PA_P1;
		public float PA_P2;
		public float PA_P3;
		public float PA_P4;
		public float PA_P5;
	}
}
