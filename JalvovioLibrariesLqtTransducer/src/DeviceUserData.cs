/*
 * Holds user device settings: a name, a display data mode and a system connection type. Both enum
 * setters replace undefined values with a fallback, and two read-only properties return
 * descriptions of the current values.
 */
using System;
using Jalvovio.Libraries.NordaVia;

namespace Jalvovio.Libraries.LqtTransducer
{
	[Serializable]
	public class DeviceUserData
	{
		private SystemConnectionTypes systemConnection;

		public string DeviceName = "";

		/// <summary>
		/// Starts as Secondary, and undefined values also fall back to Secondary rather than to the
		/// enum default Primary.
		/// </summary>
		private DisplayDataModes dataMode = DisplayDataModes.Secondary;
		public DisplayDataModes DataMode
		{
			get { return dataMode; }
			set { dataMode = Enum.IsDefined(typeof(DisplayDataModes), value) ? value : DisplayDataModes.Secondary; }
		}

		public SystemConnectionTypes SystemConnection
		{
			get { return systemConnection; }
			// An undefined value is stored as the enum default.
			set { systemConnection = Enum.IsDefined(typeof(SystemConnectionTypes), value) ? value : default(SystemConnectionTypes); }
		}

        public string SystemConneDescr
        {
            get { return systemConnection.GetEnumDescription(); }
        }

		public string DataModeDesc
		{
			get { return DataMode.GetEnumDescription(); }
		}
	}
}
