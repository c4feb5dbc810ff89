using System;
using Jalvovio.Libraries.NordaVia;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections;

namespace Jalvovio.Libraries.LqtTransducer
{
	/// <summary>
	/// Use this class to store the data that the user may set
	/// at tranducer set up.
	/// </summary>
	/// <remarks>
	/// Make sure to mark these classes as serializable
	/// </remarks>
	[Serializable]
	public class BinaryOutputUserData
	{
		#region private variables

		public BinaryOutputUserSettings Output1 = new BinaryOutputUserSettings();
		public BinaryOutputUserSettings Output2 = new BinaryOutputUserSettings();

		#endregion

		/// <summary>
		/// A new list is built on each access, so writes must go through Output1 and Output2 or the
		/// indexer.
		/// </summary>
		private List<BinaryOutputUserSettings> outputs { get { return new List<BinaryOutputUserSettings>()
		{
			Output1, Output2
		}; } }

		#region Defining indexer for foreach support
		public IEnumerator GetEnumerator()
		{
			return this.outputs.GetEnumerator();
		}

		public BinaryOutputUserSettings this[int index]
		{
			// Only indexes 0 and 1 exist; any other index throws ArgumentOutOfRangeException.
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

		#region enums
		/// <summary>
		/// Indicates the Output Mode
		/// </summary>
		/// <remarks>
		/// Description attributes provide link to localized resource strings
		/// </remarks>
		public enum OutputModes
		{
			/// <summary>
			/// Indicates a pulse mode
			/// </summary>
			[Description("BO_OutputModes_PulseMode")]
			PulseMode,

			/// <summary>
			/// Indicates a fixed mode
			/// </summary>
			[Description("BO_OutputModes_FixedMode")]
			FixedMode
		}

		/// <summary>
		/// Indicates the Output Levels
		/// </summary>
		/// <remarks>
		/// Description attributes provide link to localized resource strings
		/// </remarks>
		public enum OutputLevels
		{
			/// <summary>
			/// Indicates low
			/// </summary>
			[Description("BO_OutputLevels_Low")]
			Low,

			/// <summary>
			/// Indicates high
			/// </summary>
			[Description("BO_OutputLevels_High")]
			High
		}

		/// <summary>
		/// Indicates the source energy
		/// </summary>
		/// <remarks>
		/// Description attributes provide link to localized resource strings
		/// </remarks>
		public enum SourceEnergy
		{
			/// <summary>
			/// Indicates Active Energy P
			/// </summary>
			[Description("BO_SourceEnergy_ActiveEnergyP")]
			ActiveEnergyP,

			/// <summary>
			/// Indicates Reactive Energy Q
			/// </summary>
			[Description("BO_SourceEnergy_ReactiveEnergyQ")]
			ReactiveEnergyQ
		}

		/// <summary>
		/// Indicates the Energy Direction type
		/// </summary>
		/// <remarks>
		/// Description attributes provide link to localized resource strings
		/// </remarks>
		public enum EnergyDirection
		{
			/// <summary>
			/// Indicates imported energy
			/// </summary>
			[Description("BO_EnergyDirection_Imported")]
			Imported,
			
			/// <summary>
			/// Indicates exported energy
			/// </summary>
			[Description("BO_EnergyDirection_Exported")]
			Exported
		}

		#endregion

		[Serializable]
		public class BinaryOutputUserSettings
		{
			#region private varaibles

			/// <summary>
			/// The validated default is FixedMode, which matches the fallback in the OutputMode
			/// setter.
			/// </summary>
			OutputModes outputMode = OutputModes.FixedMode;
			/// <summary>
			/// These three fields are public, so assigning them directly bypasses the enum checks
			/// in the properties below.
			/// </summary>
			public OutputLevels outputLevel;
			public SourceEnergy targetPower;
			/// <summary>
			/// PowerDirection starts as Exported, not as the enum's first value. The setter also
			/// falls back to Exported.
			/// </summary>
			public EnergyDirection powerDirection = EnergyDirection.Exported;

			#endregion

			#region properties
			public OutputModes OutputMode
			{
				get { return this.outputMode; }
				// An undefined value falls back to FixedMode instead of throwing.
				set { this.outputMode = (Enum.IsDefined(typeof(OutputModes), value)) ? value : OutputModes.FixedMode; }
			}

			public OutputLevels OutputLevel
			{
				get { return this.outputLevel; }
				// An undefined value falls back to Low, the enum's zero value.
				set { this.outputLevel = (Enum.IsDefined(typeof(OutputLevels), value)) ? value : OutputLevels.Low; }
			}

			public SourceEnergy TargetPower
			{
				get { return this.targetPower; }
				// An undefined value falls back to ActiveEnergyP.
				set { this.targetPower = (Enum.IsDefined(typeof(SourceEnergy), value)) ? value : SourceEnergy.ActiveEnergyP; }
			}

			public EnergyDirection PowerDirection
			{
				get { return this.powerDirection; }
				set { this.powerDirection = (Enum.IsDefined(typeof(EnergyDirection), value)) ? value : EnergyDirection.Exported; }
			}

			/// <summary>
			/// The pulse frequency is kept as text and starts as "0".
			/// </summary>
			public string PulseFreq = "0";
			#endregion
		}
	}
}
