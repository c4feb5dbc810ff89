/*
 * Bundles production AC input data: a configuration, calibrations and V2 calibrations. Each is a
 * public field wrapped by a virtual property, so a subclass can substitute derived objects.
 * AcInputsConfig holds three per-input configurations, reachable by index 0 to 2.
 */
using System;
using Jalvovio.Libraries.NordaVia;
using System.Collections.Generic;

namespace Jalvovio.Libraries.LqtTransducer
{
	[Serializable]
    // properties are virtual so that derived classes can supply derived items
	public class AcInputsProd
	{        
        /// <summary>
        /// The properties return these fields unless overridden, so code that uses the fields
        /// directly bypasses any override.
        /// </summary>
        public AcInputsConfig acInputsConf = new AcInputsConfig();
        public AcInputCalibrations acInputsCal = new AcInputCalibrations();
        public AcInputCalibrationsV2 acInputsCalV2 = new AcInputCalibrationsV2();
        public virtual AcInputsConfig AcInputsConf { get { return acInputsConf; } set { acInputsConf = value; } }
        public virtual AcInputCalibrations AcInputsCal { get { return acInputsCal; } set { acInputsCal = value; } }
        public virtual AcInputCalibrationsV2 AcInputsCalV2 { get { return acInputsCalV2; } set { acInputsCalV2 = value; } }
    }

	[Serializable]
	public class AcInputsConfig : PackExtract
	{
		#region Mappings

        public    AcInputConfig   Input1 = new AcInputConfig();
        public    AcInputConfig   Input2 = new AcInputConfig();
        public    AcInputConfig   Input3 = new AcInputConfig();

		#endregion

        #region Access

		/// <summary>
		/// Rebuilt on every access. An index outside 0 to 2 throws from the list in the getter and
		/// from the switch in the setter.
		/// </summary>
		private List<AcInputConfig> inputs { get { return new List<AcInputConfig>()
		{
			Input1, Input2, Input3
		}; } }

		public AcInputConfig this[int index]
		{
			get { return this.inputs[index]; }
			set
			{
				switch (index)
				{
					case 0: Input1 = value; break;
					case 1: Input2 = value; break;
					case 2: Input3 = value; break;
					default: throw new ArgumentOutOfRangeException("index");
				}
			}
		}

		#endregion
	}	
}
