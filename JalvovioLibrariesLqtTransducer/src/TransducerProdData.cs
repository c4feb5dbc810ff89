using System;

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
	public class TransducerProdData
    {
        /// <summary>
        /// The property is virtual so that derived types can supply a derived AcInputsProd. Its
        /// backing field is initialized, so it is not null by default.
        /// </summary>
        public virtual AcInputsProd AcInputs { get { return acInputs; } set { acInputs = value; } }
        private AcInputsProd acInputs = new AcInputsProd(); // setter enables derived objects for AWOS Proto outputs
		public AnalogOutputProdData AnalogOutputs = new AnalogOutputProdData();
		public BinaryOutputProdData BinaryOutputs = new BinaryOutputProdData();
		public DeviceProdData DeviceData = new DeviceProdData();
		public SystemMonitorCoreConfig MonitorCoreConfig = new SystemMonitorCoreConfig();
		public ProtectiveImpedenceData ProtectiveImpedence = new ProtectiveImpedenceData();
		public FrequencyConfigData FrequencyConfig = new FrequencyConfigData();
	}

	/// <summary>
	/// Only AcInputs is public here. The other auto-properties are private and have no initializer,
	/// so they stay null.
	/// </summary>
	[Serializable]
	public class ATransducerProdData
	{
		AnalogOutputProdData AnalogOutputs { get; set; }
		BinaryOutputProdData BinaryOutputs { get; set; }
        public virtual AcInputsProd AcInputs { get; set; }   // setter enables derived objects for AWOS Proto outputs
		DeviceProdData DeviceData { get; set; }
	}
}
