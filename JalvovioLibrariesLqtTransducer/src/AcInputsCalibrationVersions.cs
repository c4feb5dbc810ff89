/*
 * Names the two AC input calibration data formats, V1 and V2.
 */
namespace Jalvovio.Libraries.LqtTransducer
{
	public enum AcInputsCalibrationVersions
	{
		V1 = 0x00,
		V2 = 0x01
	};
}
