/*
 * Carries ten numbered profiler slots, each with an unsigned count, an unsigned time and a float
 * load. A parallel set of thirty strings covers the same slots. The numeric and string sets use
 * independent backing fields: setting MP3Count does not change sMP3Count, so whoever fills the
 * object must update both if both are read. All values start at zero or as an empty string.
 */
using System;

namespace Jalvovio.Libraries.LqtTransducer
{
	// NOTE : This is used to transfer system monitor counters
	[Serializable]
	public class SystemMonitorProfilerData
	{
		#region private variables
		/// <summary>
		/// Counts are uint, so each holds 0 to 4294967295 and none can be negative.
		/// </summary>
		private uint mp1count;
		private uint mp2count;
		private uint mp3count;
		private uint mp4count;
		private uint mp5count;
		private uint mp6count;
		private uint mp7count;
		private uint mp8count;
		private uint mp9count;
		private uint mp10count;

		/// <summary>
		/// Times share the uint type of the counts; this class fixes no unit for them.
		/// </summary>
		private uint mp1time;
		private uint mp2time;
		private uint mp3time;
		private uint mp4time;
		private uint mp5time;
		private uint mp6time;
		private uint mp7time;
		private uint mp8time;
		private uint mp9time;
		private uint mp10time;

		/// <summary>
		/// Loads are single-precision floats, keeping roughly seven significant digits, unlike the
		/// integer counts and times.
		/// </summary>
		private float mp1load;
		private float mp2load;
		private float mp3load;
		private float mp4load;
		private float mp5load;
		private float mp6load;
		private float mp7load;
		private float mp8load;
		private float mp9load;
		private float mp10load;
		#endregion

		#region public properties
		/// <summary>
		/// Each property simply reads or writes its field with no range check, so any uint or float
		/// is accepted, NaN included for loads.
		/// </summary>
		public uint MP1Count
		{
			get { return this.mp1count; }
			set { this.mp1count = value; }
		}
		/// <summary>
		/// Properties are grouped by slot as count, time, load, whereas the backing fields are
		/// grouped by kind.
		/// </summary>
		public uint MP1Time
		{
			get { return this.mp1time; }
			set { this.mp1time = value; }
		}
		/// <summary>
		/// A load is not derived from the count and time of its slot; it changes only when set.
		/// </summary>
		public float MP1Load
		{
			get { return this.mp1load; }
			set { this.mp1load = value; }
		}
		public uint MP2Count
		{
			get { return this.mp2count; }
			set { this.mp2count = value; }
		}
		public uint MP2Time
		{
			get { return this.mp2time; }
			set { this.mp2time = value; }
		}
		public float MP2Load
		{
			get { return this.mp2load; }
			set { this.mp2load = value; }
		}
		public uint MP3Count
		{
			get { return this.mp3count; }
			set { this.mp3count = value; }
		}
		public uint MP3Time
		{
			get { return this.mp3time; }
			set { this.mp3time = value; }
		}
		public float MP3Load
		{
			get { return this.mp3load; }
			set { this.mp3load = value; }
		}
		public uint MP4Count
		{
			get { return this.mp4count; }
			set { this.mp4count = value; }
		}
		public uint MP4Time
		{
			get { return this.mp4time; }
			set { this.mp4time = value; }
		}
		public float MP4Load
		{
			get { return this.mp4load; }
			set { this.mp4load = value; }
		}
		/// <summary>
		/// Slots are numbered from 1, so a loop index i starting at 0 maps to slot i+1. The class
		/// offers no indexer or array for such loops.
		/// </summary>
		public uint MP5Count
		{
			get { return this.mp5count; }
			set { this.mp5count = value; }
		}
		public uint MP5Time
		{
			get { return this.mp5time; }
			set { this.mp5time = value; }
		}
		public float MP5Load
		{
			get { return this.mp5load; }
			set { this.mp5load = value; }
		}
		public uint MP6Count
		{
			get { return this.mp6count; }
			set { this.mp6count = value; }
		}
		public uint MP6Time
		{
			get { return this.mp6time; }
			set { this.mp6time = value; }
		}
		public float MP6Load
		{
			get { return this.mp6load; }
			set { this.mp6load = value; }
		}
		/// <summary>
		/// Every value of slot 7 stays at its initial 0 until set, since nothing in the class
		/// updates values on its own.
		/// </summary>
		public uint MP7Count
		{
			get { return this.mp7count; }
			set { this.mp7count = value; }
		}
		public uint MP7Time
		{
			get { return this.mp7time; }
			set { this.mp7time = value; }
		}
		public float MP7Load
		{
			get { return this.mp7load; }
			set { this.mp7load = value; }
		}
		public uint MP8Count
		{
			get { return this.mp8count; }
			set { this.mp8count = value; }
		}
		public uint MP8Time
		{
			get { return this.mp8time; }
			set { this.mp8time = value; }
		}
		public float MP8Load
		{
			get { return this.mp8load; }
			set { this.mp8load = value; }
		}
		public uint MP9Count
		{
			get { return this.mp9count; }
			set { this.mp9count = value; }
		}
		public uint MP9Time
		{
			get { return this.mp9time; }
			set { this.mp9time = value; }
		}
		public float MP9Load
		{
			get { return this.mp9load; }
			set { this.mp9load = value; }
		}
		/// <summary>
		/// Slot 10 closes the numeric set. Adding an eleventh slot needs a new field and property
		/// for each of count, time and load, in both the numeric and string sets.
		/// </summary>
		public uint MP10Count
		{
			get { return this.mp10count; }
			set { this.mp10count = value; }
		}
		public uint MP10Time
		{
			get { return this.mp10time; }
			set { this.mp10time = value; }
		}
		public float MP10Load
		{
			get { return this.mp10load; }
			set { this.mp10load = value; }
		}

		/// <summary>
		/// String fields start empty rather than null, so calling string methods on them before any
		/// assignment does not throw.
		/// </summary>
		private string smp1count = "";
		private string smp2count = "";
		private string smp3count = "";
		private string smp4count = "";
		private string smp5count = "";
		private string smp6count = "";
		private string smp7count = "";
		private string smp8count = "";
		private string smp9count = "";
		private string smp10count = "";

		/// <summary>
		/// Time strings are independent of the uint times; no conversion between the two happens in
		/// this class.
		/// </summary>
		private string smp1time = "";
		private string smp2time = "";
		private string smp3time = "";
		private string smp4time = "";
		private string smp5time = "";
		private string smp6time = "";
		private string smp7time = "";
		private string smp8time = "";
		private string smp9time = "";
		private string smp10time = "";

		/// <summary>
		/// Load strings are not formatted from the float loads here, so their number format and
		/// culture are whatever the writer chose.
		/// </summary>
		private string smp1load = "";
		private string smp2load = "";
		private string smp3load = "";
		private string smp4load = "";
		private string smp5load = "";
		private string smp6load = "";
		private string smp7load = "";
		private string smp8load = "";
		private string smp9load = "";
		private string smp10load = "";

		/// <summary>
		/// String setters accept any value, and null replaces the empty initial text.
		/// </summary>
		public string sMP1Count
		{
			get { return this.smp1count; }
			set { this.smp1count = value; }
		}
		public string sMP1Time
		{
			get { return this.smp1time; }
			set { this.smp1time = value; }
		}
		public string sMP1Load
		{
			get { return this.smp1load; }
			set { this.smp1load = value; }
		}
		public string sMP2Count
		{
			get { return this.smp2count; }
			set { this.smp2count = value; }
		}
		public string sMP2Time
		{
			get { return this.smp2time; }
			set { this.smp2time = value; }
		}
		public string sMP2Load
		{
			get { return this.smp2load; }
			set { this.smp2load = value; }
		}
		public string sMP3Count
		{
			get { return this.smp3count; }
			set { this.smp3count = value; }
		}
		public string sMP3Time
		{
			get { return this.smp3time; }
			set { this.smp3time = value; }
		}
		public string sMP3Load
		{
			get { return this.smp3load; }
			set { this.smp3load = value; }
		}
		public string sMP4Count
		{
			get { return this.smp4count; }
			set { this.smp4count = value; }
		}
		public string sMP4Time
		{
			get { return this.smp4time; }
			set { this.smp4time = value; }
		}
		public string sMP4Load
		{
			get { return this.smp4load; }
			set { this.smp4load = value; }
		}
		public string sMP5Count
		{
			get { return this.smp5count; }
			set { this.smp5count = value; }
		}
		public string sMP5Time
		{
			get { return this.smp5time; }
			set { this.smp5time = value; }
		}
		public string sMP5Load
		{
			get { return this.smp5load; }
			set { this.smp5load = value; }
		}
		public string sMP6Count
		{
			get { return this.smp6count; }
			set { this.smp6count = value; }
		}
		public string sMP6Time
		{
			get { return this.smp6time; }
			set { this.smp6time = value; }
		}
		public string sMP6Load
		{
			get { return this.smp6load; }
			set { this.smp6load = value; }
		}
		public string sMP7Count
		{
			get { return this.smp7count; }
			set { this.smp7count = value; }
		}
		public string sMP7Time
		{
			get { return this.smp7time; }
			set { this.smp7time = value; }
		}
		public string sMP7Load
		{
			get { return this.smp7load; }
			set { this.smp7load = value; }
		}
		public string sMP8Count
		{
			get { return this.smp8count; }
			set { this.smp8count = value; }
		}
		public string sMP8Time
		{
			get { return this.smp8time; }
			set { this.smp8time = value; }
		}
		public string sMP8Load
		{
			get { return this.smp8load; }
			set { this.smp8load = value; }
		}
		public string sMP9Count
		{
			get { return this.smp9count; }
			set { this.smp9count = value; }
		}
		public string sMP9Time
		{
			get { return this.smp9time; }
			set { this.smp9time = value; }
		}
		public string sMP9Load
		{
			get { return this.smp9load; }
			set { this.smp9load = value; }
		}
		/// <summary>
		/// Under field-based serializers such as BinaryFormatter, the private field names like
		/// smp10count are what get stored, so renaming them breaks reading data saved before the
		/// rename.
		/// </summary>
		public string sMP10Count
		{
			get { return this.smp10count; }
			set { this.smp10count = value; }
		}
		public string sMP10Time
		{
			get { return this.smp10time; }
			set { this.smp10time = value; }
		}
		public string sMP10Load
		{
			get { return this.smp10load; }
			set { this.smp10load = value; }
		}
		#endregion


	}
}
