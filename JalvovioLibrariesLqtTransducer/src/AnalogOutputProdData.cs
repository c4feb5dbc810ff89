/*
 * Holds production data for six analog outputs, each pairing a device configuration with
 * calibration text. Polarity drives the derived values: NA marks an output absent, BP makes the
 * range symmetric about zero, and UP starts it at zero. The container offers an indexer, an
 * enumerator for foreach, and a check for whether any output exists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Jalvovio.Libraries.NordaVia;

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
	public class AnalogOutputProdData
	{
		#region enums

		/// <summary>
		/// Enum containing the supported analog output types
		/// </summary>
		public enum AnalogOutputType
		{
			/// <summary>
			/// currrent output type
			/// </summary>
			mA,

			/// <summary>
			/// voltage output type
			/// </summary>
			V
		}

		public enum AnalogOutputPolarityConfig
		{
			UP,
			BP,
			NA
		}
		#endregion
		
		public AnalogOutputProdConfig Output1 = new AnalogOutputProdConfig();
		public AnalogOutputProdConfig Output2 = new AnalogOutputProdConfig();
		public AnalogOutputProdConfig Output3 = new AnalogOutputProdConfig();
		public AnalogOutputProdConfig Output4 = new AnalogOutputProdConfig();
		public AnalogOutputProdConfig Output5 = new AnalogOutputProdConfig();
		public AnalogOutputProdConfig Output6 = new AnalogOutputProdConfig();

		/// <summary>
		/// A new list on each access. Reads and enumeration see the current fields, but the list
		/// cannot be used to replace outputs.
		/// </summary>
		private List<AnalogOutputProdConfig> outputs { get { return new List<AnalogOutputProdConfig>()
		{
			Output1, Output2, Output3, Output4, Output5, Output6
		}; } }


		#region Properties

		/// <summary>
		/// True when at least one of the six outputs has a polarity other than NA.
		/// </summary>
		public bool AnyAvailable
		{
			get
			{
				return Output1.IsOutputAvailable || Output2.IsOutputAvailable
					|| Output3.IsOutputAvailable || Output4.IsOutputAvailable
					|| Output5.IsOutputAvailable || Output6.IsOutputAvailable;
			}
		}

		#region Defining indexer for foreach support
		public IEnumerator<AnalogOutputProdConfig> GetEnumerator()
		{
			return this.outputs.GetEnumerator();
		}

		public AnalogOutputProdConfig this[int index]
		{
			get { return this.outputs[index]; }
			set
			{
				switch (index)
				{
					case 0: Output1 = value; break;
					case 1: Output2 = value; break;
					case 2: Output3 = value; break;
					case 3: Output4 = value; break;
					case 4: Output5 = value; break;
					case 5: Output6 = value; break;
					default: throw new ArgumentOutOfRangeException("index");
				}
			}
		}
		#endregion

		#endregion

		[Serializable]
		public class AnalogOutputProdConfig
		{
			public AnalogOutputConfig DeviceConfig = new AnalogOutputConfig();
			public AnalogOutputCalibration Calibration = new AnalogOutputCalibration();            

			/// <summary>
			/// If NominalRange parses to 20 through ParseAndGetDouble, a BP output gets MaxRange 20
			/// and MinRange -20, while a UP output gets MinRange 0.
			/// </summary>
			public double MaxRange { get { return DeviceConfig.NominalRange.ParseAndGetDouble(); } }
			public double MinRange { get { return DeviceConfig.Polarity == AnalogOutputPolarityConfig.BP ? -MaxRange : 0; } }

			public bool IsOutputAvailable { get { return DeviceConfig.Polarity != AnalogOutputPolarityConfig.NA; } }

			public bool IsBipolar { get { return DeviceConfig.Polarity == AnalogOutputPolarityConfig.BP; } }

			[Serializable]
			public class AnalogOutputConfig
			{
				public AnalogOutputType Unit;

				public string NominalRange = "";
				public string Accuracy = "";
				public string MaxLoad = "";
				/// <summary>
				/// NA is the default, so a freshly created output counts as unavailable until a
				/// polarity is set.
				/// </summary>
				public AnalogOutputPolarityConfig Polarity = AnalogOutputPolarityConfig.NA;

				/// <summary>
				/// Preset points per polarity and unit: bipolar current spans -12, 0, 12, and
				/// unipolar voltage spans 0 to 5.
				/// </summary>
				public List<double> DefaultOutputConfigValuesBpMa = new List<double>() { -12, 0, 12 };
				public List<double> DefaultOutputConfigValuesUpMa = new List<double>() { 0, 16 };

				public List<double> DefaultOutputConfigValuesBpV = new List<double>() { -5, 0, 5 };
				public List<double> DefaultOutputConfigValuesUpV = new List<double>() { 0, 5 };
			}

			[Serializable]
			public class AnalogOutputCalibration
			{
				public bool UseDataValue;
				public string Kz = "";
				public string Kp = "";
				public string Kn = "";
				/// <summary>
				/// DataValue starts as "0", while the coefficient strings start empty.
				/// </summary>
				public string DataValue = "0";
			}
		}
	}
}
