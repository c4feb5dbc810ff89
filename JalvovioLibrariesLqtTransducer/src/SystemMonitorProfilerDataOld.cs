/*
 * Carries one set of profiler readings: a command byte, main-loop count and time, a minimum and
 * maximum, nine numbered debug values, TotalIRQTime, and a timer held as two 16-bit halves. Every
 * property is a plain pass-through to its private field with no checks.
 */
using System;

namespace Jalvovio.Libraries.LqtTransducer
{
	// NOTE : This is used to transfer system monitor counters
	[Serializable]
	public class SystemMonitorProfilerDataOld
	{
		#region private variables
		/// <summary>
		/// Command is a single byte, 0 to 255, while the other readings are 16-bit or 32-bit
		/// unsigned.
		/// </summary>
		private byte command;
		private uint mainlooptime;
		private uint mainloopcount;
		private uint debugmin;
		private uint debugmax;
		private uint debug1;
		private uint debug2;
		private uint debug3;
		private uint debug4;
		private uint debug5;
		private uint debug6;
		private uint debug7;
		private uint debug8;
		private uint debug9;
		private uint totalIRQtime;
		/// <summary>
		/// Two separate ushort fields; this class provides no combined 32-bit value from MSBTimer
		/// and LSBTimer.
		/// </summary>
		private ushort msbTimer;
		private ushort lsbTimer;
		#endregion

		#region public properties
		/// <summary>
		/// Property order differs from field order, with the two timer halves listed right after
		/// Command.
		/// </summary>
		public byte Command
		{
			get { return this.command; }
			set { this.command = value; }
		}
		public ushort MSBTimer
		{
			get { return this.msbTimer; }
			set { this.msbTimer = value; }
		}
		public ushort LSBTimer
		{
			get { return this.lsbTimer; }
			set { this.lsbTimer = value; }
		}
		public uint MainloopCount
		{
			get { return this.mainloopcount; }
			set { this.mainloopcount = value; }
		}
		public uint MainloopTime
		{
			get { return this.mainlooptime; }
			set { this.mainlooptime = value; }
		}
		public uint DebugMin
		{
			get { return this.debugmin; }
			set { this.debugmin = value; }
		}
		public uint DebugMax
		{
			get { return this.debugmax; }
			set { this.debugmax = value; }
		}
		/// <summary>
		/// Debug1 to Debug9 share the uint range 0 to 4294967295 and start at 0.
		/// </summary>
		public uint Debug1
		{
			get { return this.debug1; }
			set { this.debug1 = value; }
		}
		public uint Debug2
		{
			get { return this.debug2; }
			set { this.debug2 = value; }
		}
		public uint Debug3
		{
			get { return this.debug3; }
			set { this.debug3 = value; }
		}
		public uint Debug4
		{
			get { return this.debug4; }
			set { this.debug4 = value; }
		}
		public uint Debug5
		{
			get { return this.debug5; }
			set { this.debug5 = value; }
		}
		public uint Debug6
		{
			get { return this.debug6; }
			set { this.debug6 = value; }
		}
		public uint Debug7
		{
			get { return this.debug7; }
			set { this.debug7 = value; }
		}
		public uint Debug8
		{
			get { return this.debug8; }
			set { this.debug8 = value; }
		}
		public uint Debug9
		{
			get { return this.debug9; }
			set { this.debug9 = value; }
		}
		public uint TotalIRQTime
		{
			get { return this.totalIRQtime; }
			set { this.totalIRQtime = value; }
		}
		#endregion
	}
}
