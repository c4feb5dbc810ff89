using System;
using Jalvovio.Libraries.NordaVia;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections;

namespace Jalvovio.Libraries.LqtTransducer
{
	/// <summary>
	/// Use this class to transfer actual sensor settings that may be 
	/// used by a TDR or a XMIT CMN Object.
	/// </summary>
	/// <remarks>
	/// Make sure you mark this class as Serializable
	/// </remarks>
	[Serializable]
	public class BinaryOutputProdData
	{
		#region enums

		/// <summary>
		/// Indicates the Binary Outpu type
		/// </summary>
		/// <remarks>
		/// Description attributes provide link to localized resource strings
		/// </remarks>
		public enum BinaryOutputTypes
		{
			/// <summary>
			/// Indicates a Relay
			/// </summary>
			[Description("BO_OutputTypes_RL")]
			RL,

			/// <summary>
			/// Indicates a solid state relay
			/// </summary>
			[Description("BO_OutputTypes_SS")]
			SS,

			/// <summary>
			/// Indicates a NPN open collector 
			/// </summary>
			[Description("BO_OutputTypes_NPN")]
			NPN,

			/// <summary>
			/// Indicates a PNP open collector
			/// </summary>
			[Description("BO_OutputTypes_PNP")]
			PNP,

			/// <summary>
			/// Indicates nOutput Not Available
			/// </summary>
			[Description("BO_OutputTypes_NA")]
			NA
		}

		#endregion

		public BinaryOutputConfig Output1 = new BinaryOutputConfig();
		public BinaryOutputConfig Output2 = new BinaryOutputConfig();

		private List<BinaryOutputConfig> outputs { get { return new List<BinaryOutputConfig>()
		{
			Output1, Output2
		}; } }

		#region Defining indexer for foreach support
		public IEnumerator GetEnumerator()
		{
			return this.outputs.GetEnumerator();
		}

		public BinaryOutputConfig this[int index]
		{
			// Only indexes 0 and 1 exist; other indexes throw.
			get { return this.outputs[index]; }
			set
			{
				switch (index)
				{
					case 0: Output1 = value; break;
					case 1: Output2 = value; break;
					default: throw new ArgumentOutOfRangeException("index");
				}
			}
		}
		#endregion

		[Serializable]
		public class BinaryOutputConfig
		{
			/// <summary>
			/// New outputs start as NA, meaning not available, until the device configuration sets
			/// a type.
			/// </summary>
			public BinaryOutputTypes OutputType = BinaryOutputTypes.NA;

			/// <summary>
			/// The text comes from the Description resource key of the current OutputType and is
			/// recomputed on each read.
			/// </summary>
			public string OutputDesc { get { return OutputType.GetEnumDescription(); } }

			public string MaxPulsesPerHour = "";
			public string MinPulseLengthMs = "";
			public string MaxVolt = "";
			public string MaxCurrent = "";
		}
	}
}
