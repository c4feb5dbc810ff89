/*
 * Numbers the device data groups with consecutive codes from 0x00 to 0x17, covering AC inputs,
 * analog and binary outputs, Anybus and Modbus settings, device and firmware information, system
 * monitor, measured data, protective impedance and frequency configuration.
 */
namespace Jalvovio.Libraries.LqtTransducer
{
	public enum DataGroups
	{
		AcInputConf = 0x00,
		AcInputCal = 0x01,
		AcInputCalV2 = 0x02,
		AcInputCalLt10 = 0x03,
		AcInputUserSet = 0x04,
		AnalogOutputConf = 0x05,
		AnalogOutputCal = 0x06,
		AnalogOutputUserSet = 0x07,
		AnybusProfibusUserSet = 0x08,
		AnybusNetworkType = 0x09,
		AnybusFirmwareVersion = 0x0A,
		BinaryOutputConf = 0x0B,
		BinaryOutputUserSet = 0x0C,
		DeviceConfig = 0x0D,
		FirmwareVersion = 0x0E,
		ModbusOutputUserSet = 0x0F,
		SystemMonitorCoreMeasured = 0x10,
		SystemMonitorCoreConfig = 0x11,
		SystemMonitorProfilerData = 0x12,
		SystemMonitorCommand = 0x13,
		WatchdogResetCnt = 0x14,

		MeasuredData = 0x15,
		ProtectiveImpedence = 0x16,

		FrequencyConfiguration = 0x17,
	}
}
