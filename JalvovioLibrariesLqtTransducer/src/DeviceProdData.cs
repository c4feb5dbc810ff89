/*
 * Holds production data for a device: a configuration block, a status block and a static table of
 * the system connection types each type can be configured to. The table is built once in the
 * static constructor; SC_05, SC_09 and SC_11 list the lower types as well as themselves, while
 * most others list only themselves. Configuration setters replace undefined enum values with the
 * default, and ModbusIncluded stores its flag as a marker byte.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Jalvovio.Libraries.NordaVia;
using static Jalvovio.Libraries.NordaVia.LanguageControl;

namespace Jalvovio.Libraries.LqtTransducer
{
	[Serializable]
	public class DeviceProdData
	{
		/// <summary>
		/// Keyed by a connection type; each value array contains its own key. Looking up a type
		/// with no entry through the indexer throws KeyNotFoundException.
		/// </summary>
		public static Dictionary<SystemConnectionTypes, SystemConnectionTypes[]> ConfigurableConnectionTypes;

		static DeviceProdData()
		{
			ConfigurableConnectionTypes = new Dictionary<SystemConnectionTypes, SystemConnectionTypes[]>();
			// Dictionary.Add throws on a repeated key, so each type may be added only once here.
			ConfigurableConnectionTypes.Add(default(SystemConnectionTypes), new SystemConnectionTypes[] { default(SystemConnectionTypes) });
			ConfigurableConnectionTypes.Add(SystemConnectionTypes.SC_01, new[] { default(SystemConnectionTypes), SystemConnectionTypes.SC_01 });
			ConfigurableConnectionTypes.Add(SystemConnectionTypes.SC_02, new SystemConnectionTypes[] { SystemConnectionTypes.SC_02 });
			ConfigurableConnectionTypes.Add(SystemConnectionTypes.SC_03, new SystemConnectionTypes[] { SystemConnectionTypes.SC_03 });
			ConfigurableConnectionTypes.Add(SystemConnectionTypes.SC_04, new SystemConnectionTypes[] { SystemConnectionTypes.SC_04 });
			ConfigurableConnectionTypes.Add(SystemConnectionTypes.SC_05, new[]
			{
				default(SystemConnectionTypes),
				SystemConnectionTypes.SC_01,
				SystemConnectionTypes.SC_02,
				SystemConnectionTypes.SC_03,
				SystemConnectionTypes.SC_04,
				SystemConnectionTypes.SC_05
			});
			ConfigurableConnectionTypes.Add(SystemConnectionTypes.SC_09, new[]
			{
				default(SystemConnectionTypes),
				SystemConnectionTypes.SC_01,
				SystemConnectionTypes.SC_02,
				SystemConnectionTypes.SC_03,
				SystemConnectionTypes.SC_04,
				SystemConnectionTypes.SC_05,

				SystemConnectionTypes.SC_09
			});
			ConfigurableConnectionTypes.Add(SystemConnectionTypes.SC_11, new[]
			{
				default(SystemConnectionTypes),
				SystemConnectionTypes.SC_01,
				SystemConnectionTypes.SC_02,
				SystemConnectionTypes.SC_03,
				SystemConnectionTypes.SC_04,
				SystemConnectionTypes.SC_05,

				SystemConnectionTypes.SC_09,
				SystemConnectionTypes.SC_11
			});
			ConfigurableConnectionTypes.Add(SystemConnectionTypes.SC_11F, new[] { SystemConnectionTypes.SC_11F });
			ConfigurableConnectionTypes.Add(SystemConnectionTypes.SC_21, new SystemConnectionTypes[] { SystemConnectionTypes.SC_21 });
            ConfigurableConnectionTypes.Add(SystemConnectionTypes.SC_22, new[] { SystemConnectionTypes.SC_22 });
		}

		[Serializable]
		public class DeviceProdConfiguration
		{
		    /// <summary>
		    /// Only this exact byte reads as included; any other value, for example 0x00 or 0x01,
		    /// reads as false.
		    /// </summary>
		    public const byte MODBUS_INCLUDED = 0x55;

			private SystemConnectionTypes systemConnection;

			public string SystemConnectionDesc => systemConnection.GetEnumDescription();
			public SystemConnectionTypes SystemConnection
			{
				get { return systemConnection; }
				// A value with no enum member, such as an arbitrary cast integer, is stored as the
				// enum default instead.
				set { systemConnection = Enum.IsDefined(typeof(SystemConnectionTypes), value) ? value : default(SystemConnectionTypes); }
			}
            /// <summary>
            /// This public byte is the stored form; the ModbusIncluded bool is a view over it.
            /// </summary>
            public byte ModbusIncludedVal;
		    public bool ModbusIncluded
		    {
                get { return ModbusIncludedVal == MODBUS_INCLUDED; }
                // Writes 0x55 for true and 0x00 for false, so the getter reads back the same bool.
                set { ModbusIncludedVal = value ? MODBUS_INCLUDED : (byte)0x00; }
		    }

			public string CalibrationDate = "";
			public string CalibratedBy = "";
			public string SerialNo = "";
			public string DeviceModel = "";
			public string AuxSupplyDesc1 = "";
			public string AuxSupplyDesc2 = "";
			public string AccuracyClass = "";
			public string NominalFrequency = "";
			public DeviceDataFlags Flags = new DeviceDataFlags();

			[Serializable]
			public class DeviceDataFlags
			{
				/// <summary>
				/// Settings start unlocked on a new instance.
				/// </summary>
				public bool UserSettingsUnlocked = true;
			}
		}

		[Serializable]
		public class DeviceStatusInformation
		{
			public double FirmwareVer;
			public bool AnybusIncluded;

			public string WatchdogResetCnt = "";
			public string Firmware = "";
			/// <summary>
			/// XmlSerializer skips this field, so after XML deserialization it keeps its initial
			/// 0.0.0.
			/// </summary>
			[XmlIgnore]
			public AnybusFwVersion AnybusFirmwareVer = new AnybusFwVersion(0, 0, 0);
			public string PopularFirmwareName = "";
			public bool AnybusProcessDataSetIncluded;

			public Fieldbus AnybusNetwork;
			public bool FrequencyFilterIncluded;
		    public AcInputsCalibrationVersions AcInputsCalVersion;
		    public bool AcInputsFlagsIncluded;
		    public bool DeviceDataFlagsIncluded;

			public enum Fieldbus
			{
				Unknown = 0,
				Profibus,
				Profinet
			}

			[Serializable]
			public class AnybusFwVersion
			{
				public byte major;
				public byte minor;
				public byte build;

				/// <summary>
				/// The parameterless form gives version 0.0.0.
				/// </summary>
				public AnybusFwVersion() : this(0, 0, 0)
				{ }

				public AnybusFwVersion(byte major, byte minor, byte build)
				{
					this.major = major;
					this.minor = minor;
					this.build = build;
				}

				public override string ToString()
				{
					// No padding is applied, so major 2, minor 5, build 13 gives "2.5.13".
					return string.Format("{0:d}.{1:d}.{2:d}", major, minor, build);
				}
			}
		}

		/// <summary>
		/// Both blocks are created with the instance, so neither is null on a new object.
		/// </summary>
		public DeviceProdConfiguration Config = new DeviceProdConfiguration();
		public DeviceStatusInformation Status = new DeviceStatusInformation();
	}
}
