/*
 * Stores user settings for six analog outputs, each with a measured-quantity type, enable and test
 * flags, a fixed output value and five input/output points. Both the container and each output
 * expose positional indexers. Reads go through newly built lists, and writes replace the named
 * field. IndexOf, ForEach and GetEnumerator reuse the same list view.
 */
using System;
using System.Collections;
using System.Collections.Generic;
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
	public class AnalogOutputUserData
	{
		public AnalogOutputUserSettings Output1 = new AnalogOutputUserSettings();
		public AnalogOutputUserSettings Output2 = new AnalogOutputUserSettings();
		public AnalogOutputUserSettings Output3 = new AnalogOutputUserSettings();
		public AnalogOutputUserSettings Output4 = new AnalogOutputUserSettings();
		public AnalogOutputUserSettings Output5 = new AnalogOutputUserSettings();
		public AnalogOutputUserSettings Output6 = new AnalogOutputUserSettings();

		private List<AnalogOutputUserSettings> outputs { get { return new List<AnalogOutputUserSettings>()
		{
			Output1, Output2, Output3, Output4, Output5, Output6
		}; } }

        /// <summary>
        /// Gets the index of an element in this list
        /// </summary>
        /// <param name="output">output whose index you want to get</param>
        /// <returns>index of the element</returns>
        public int IndexOf(AnalogOutputUserSettings output)
        {
            // Compares by reference, since the settings class shown does not override Equals.
            // Returns -1 for an object that is not one of the six current fields.
            return outputs.IndexOf(output);
        }
            
		#region Defining indexer for foreach support
		public AnalogOutputUserSettings this[int index]
		{
			get { return this.outputs[index]; }
			set
			{
				switch (index)
				{
					case 0: Output1 = value; break;
					case 1: Output2 = value; break;
					case 2: Output3 = value; break;
					case 3: Output4 = value; break;
					case 4: Output5 = value; break;
					case 5: Output6 = value; break;
					default: throw new ArgumentOutOfRangeException("index");
				}
			}
		}
		// Provide GetEnumerator to support 'foreach'
		public IEnumerator GetEnumerator()
		{
			return this.outputs.GetEnumerator();
		}

		/// <summary>
		/// Runs the action on Output1 through Output6 in order; a null field is passed to the
		/// action as null.
		/// </summary>
		public void ForEach(Action<AnalogOutputUserSettings> action)
		{
			this.outputs.ForEach(action);
		}
		#endregion

		[Serializable]
		public class AnalogOutputUserSettings
		{
			MeasuredDataIds type;
			public MeasuredDataIds Type
			{
				get { return type; }
				// Any value not defined in MeasuredDataIds, such as an out-of-range integer cast
				// to the enum, is replaced by the enum's default.
				set { type = Enum.IsDefined(typeof(MeasuredDataIds), value) ? value : default(MeasuredDataIds); }
			}

			public bool Enable;
			public bool TestMode;
			/// <summary>
			/// FixedOutput is text starting at "0" and is kept separately from the
			/// FixedOutputEnabled flag.
			/// </summary>
			public string FixedOutput = "0";

			public bool FixedOutputEnabled { get; set; }

			public InOutPoint Point1 = new InOutPoint();
			public InOutPoint Point2 = new InOutPoint();
			public InOutPoint Point3 = new InOutPoint();
			public InOutPoint Point4 = new InOutPoint();
			public InOutPoint Point5 = new InOutPoint();

			[Serializable]
			public class InOutPoint
			{
				public bool IsActive;

				public string InValue = "";
				public string OutValue = "";
				public string InPrimary = "";
				public string InSecondary = "";
			}

			/// <summary>
			/// Public but rebuilt on every read, so Points.Add or Points[0] = x only alter a
			/// temporary list; use the indexer to replace a point.
			/// </summary>
			public List<InOutPoint> Points { get { return new List<InOutPoint>()
			{
				Point1, Point2, Point3, Point4, Point5
			}; } }

			public InOutPoint this[int index]
			{
				get { return this.Points[index]; }
				set
				{
					switch (index)
					{
						case 0: Point1 = value; break;
						case 1: Point2 = value; break;
						case 2: Point3 = value; break;
						case 3: Point4 = value; break;
						case 4: Point5 = value; break;
						default: throw new ArgumentOutOfRangeException("index");
					}
				}
			}
		}
	}
}
