using System;
using Jalvovio.Libraries.NordaVia;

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
	public class TransducerUserData
	{
		/// <summary>
		/// Every section is created with the object, so a new instance never has null sections
		/// unless a caller assigns null.
		/// </summary>
		public AnalogOutputUserData AnalogOutputs = new AnalogOutputUserData();
		public BinaryOutputUserData BinaryOutputs = new BinaryOutputUserData();
		public AcInpuUsertConfigurations AcInputs = new AcInpuUsertConfigurations();
		public DeviceUserData DeviceData = new DeviceUserData();
		public AnybusOutputUserData AnybusOutput = new AnybusOutputUserData();
		public ModbusOutputUserData Modbus = new ModbusOutputUserData();
	}
}
