/*
 * Holds AC input configuration for a current and a voltage channel plus a flag set, with an
 * integer indexer mapping 0 to Current and 1 to Voltage; each channel keeps its ranges and
 * settings as strings and its polarity as an enum.
 */
using System;
using System.Collections.Generic;

namespace Jalvovio.Libraries.LqtTransducer
{
	[Serializable]
	public class AcInputConfig
	{
		public enum AcOutputType
		{
			UP = 0,
			BP = 1,
			NA = 2
		}
		public AcInputConfigData this[int index]
		{
			get { return inputs[index]; }
			// The setter assigns the fields directly, since the inputs list is rebuilt on each
			// read and changes to it would be lost.
			set
			{
				switch (index)
				{
					case 0: Current = value; break;
					case 1: Voltage = value; break;
					default: throw new ArgumentOutOfRangeException("index");
				}
			}
		}

		public AcInputConfigData Current = new AcInputConfigData();
		public AcInputConfigData Voltage = new AcInputConfigData();
		public AcInputConfigFlags Flags = new AcInputConfigFlags();

		/// <summary>
		/// Index 0 is Current and 1 is Voltage; rebuilt on every access from the two fields.
		/// </summary>
		private List<AcInputConfigData> inputs => new List<AcInputConfigData>
		{
			Current, Voltage
		};

		[Serializable]
		public class AcInputConfigData
		{
			/// <summary>
			/// A new channel starts with polarity NA until set.
			/// </summary>
			public AcOutputType Polarity = AcOutputType.NA;
			public string NominalRange = "";
			public string MaxRange = "";
			public string OverRange = "";
			public string Accuracy = "";
			public string Scale = "";
			public string AutoZero = "";
			public string MaxLoad = "";
			/// <summary>
			/// Unlike the other strings, which start empty, the phase delay starts as "0".
			/// </summary>
			public string PhaseDelay = "0";
		}
		[Serializable]
		public class AcInputConfigFlags
		{
			public bool SwitchI1I2Position;
		}
	}
}
