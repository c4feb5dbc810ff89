/*
 * Groups three CalibrationData fields under a positional indexer for 0 to 2. The empty PackData
 * and ExtractData methods come from PackExtract unless a derived class overrides them.
 */
using System;
using System.Collections.Generic;

namespace Jalvovio.Libraries.LqtTransducer
{
	[Serializable]
	public class AcInputCalibrations : PackExtract
	{
		public CalibrationData Input1 = new CalibrationData();
		public CalibrationData Input2 = new CalibrationData();
		public CalibrationData Input3 = new CalibrationData();

		/// <summary>
		/// Built anew on each read, so changing this list never touches the fields; an index
		/// outside 0 to 2 throws from the list itself.
		/// </summary>
		private List<CalibrationData> inputs { get { return new List<CalibrationData>()
		{
			Input1, Input2, Input3
		}; } }

		public CalibrationData this[int index]
		{
			get { return this.inputs[index]; }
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
	}
}
