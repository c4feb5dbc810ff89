/*
 * Pairs an AC input configuration with its calibrations; both stay null until assigned.
 */
using Jalvovio.Libraries.NordaVia;

namespace Jalvovio.Libraries.LqtTransducer
{
    public class AcInputsUser
	{
		public virtual AcInputsConfig      AcInputsConf { get; set; }
        public virtual AcInputCalibrations AcInputsCal  { get; set; }
	}
}
