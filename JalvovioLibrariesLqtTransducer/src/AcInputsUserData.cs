/*
 * Describes user-set AC input labels. Current and voltage each keep primary and secondary text
 * plus a unit suffix for the primary side. Frequency keeps a period filter length limited to 0 to
 * 10, with a one-byte form that can be written out and read back. When read back, the length falls
 * back to 4 if the stored byte is out of range.
 */
using System;
using System.Linq;
using Jalvovio.Libraries.NordaVia;
using System.Collections.Generic;
using System.Collections;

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
	public class AcInpuUsertConfigurations
	{
		public AcInputUserCurrent   Current		= new AcInputUserCurrent();
		public AcInputUserVoltage   Voltage		= new AcInputUserVoltage();
		public AcInputUserFrequency Frequency	= new AcInputUserFrequency();
	}

	#region Current

    [Serializable]
    public class AcInputUserCurrent
    {
        #region Suffix

        public enum CurrentDataSuffix { A, kA };
        public CurrentDataSuffix    PrimarySuffix;

        #endregion

        public string PrimaryInput   = "";
        public string SecondaryInput = "";
        public string PrimaryInputWithPrefix
        {
            // Appends the chosen primary unit: for example, PrimaryInput "100" with kA gives "100
            // kA", and an unset suffix gives A.
            get { return PrimaryInput + " " + PrimarySuffix; }
        }
        public string SecondaryInputWithPrefix
        {
            // The secondary side uses A whatever PrimarySuffix holds; the voltage class does the
            // same with V.
            get { return SecondaryInput + " " + CurrentDataSuffix.A; }
        }
    }

	#endregion

	#region Voltage

    [Serializable]
    public class AcInputUserVoltage
	{
		#region Suffix

        public enum VoltDataSuffix { V, kV, MV };
        public VoltDataSuffix PrimarySuffix;

		#endregion
 
		public string PrimaryInput   = "";
		public string SecondaryInput = "";
		public string PrimaryInputWithPrefix
		{
			get { return PrimaryInput + " " + PrimarySuffix; }
		}
		public string SecondaryInputWithPrefix
		{
			get { return SecondaryInput + " " + VoltDataSuffix.V; }
		}
	}

	#endregion

	#region Frequency

	[Serializable]
	public class AcInputUserFrequency
	{
		#region Filter length

		[Serializable]
		public class FilterLength
		{
			public const byte DEFAULT_LENGTH = 4;
			private const byte MAX_LENGTH    = 10;
			private const byte MIN_LENGTH    = 0;
			private       byte _value;
			public int Value
			{
				get
				{
					return this._value;
				}
				set
				{
					// Checks the int before the byte cast, so 300 throws instead of wrapping to
					// 44.
					if (IsValueValid(value))
						this._value = (byte)value;
					else
						throw new ArgumentOutOfRangeException("Value");
				}
			}
			private bool IsValueValid(int value)
			{
				return
					MIN_LENGTH <= value &&
					value      <= MAX_LENGTH;
			}
			public static IEnumerable<int> GetRange()
			{
				// Range(0, 11) yields 0 through 10, matching the inclusive bounds in IsValueValid.
				return Enumerable.Range(MIN_LENGTH, MAX_LENGTH + 1);
			}
			public byte[] GetBytes()
			{
				return new byte[] { this._value };
			}

			/// <returns>Количество разобранных байт.</returns>
			public int ParseBytes(byte[] data, int index)
			{
				// Unlike the Value setter, this does not throw: a bad byte such as 12 becomes 4.
				// It returns 1 so the caller can advance its index past the consumed byte.
				var value = data[index];
				if (IsValueValid(value))
					this._value = value;
				else
					this._value = DEFAULT_LENGTH;
				return 1;
			}
		}

		#endregion

		public FilterLength PeriodFilterLength = new FilterLength() { Value = FilterLength.DEFAULT_LENGTH };
	}

	#endregion
}
