/*
 * Holds V2 calibration data for three inputs as separate serializable fields and exposes them
 * through an integer indexer, where index 0 to 2 maps to Input1 to Input3.
 */
using System;
using System.Collections.Generic;

namespace Jalvovio.Libraries.LqtTransducer
{
	[Serializable]
	public class AcInputCalibrationsV2
	{
		public CalibrationDataV2 this[int index]
		{
			get { return inputs[index]; }
			// The setter writes the named field because the inputs list is a fresh copy, so
			// assigning into it would be lost; any index outside 0 to 2 throws.
			set
			{
				switch (index)
				{
					case 0: Input1 = value; break;
					case 1: Input2 = value; break;
					case 2: Input3 = value; break;
					default: throw new ArgumentOutOfRangeException("index");
				}
			}
		}

		public CalibrationDataV2 Input1 = new CalibrationDataV2();
		public CalibrationDataV2 Input2 = new CalibrationDataV2();
		public CalibrationDataV2 Input3 = new CalibrationDataV2();

		/// <summary>
		/// Rebuilt on every access from Input1 to Input3.
		/// </summary>
		private List<CalibrationDataV2> inputs => new List<CalibrationDataV2> {Input1, Input2, Input3};
		
	}
}
