/*
 * Holds Anybus output settings: a connection flag, an address string and a process data set chosen
 * from three sealed subclasses, each reporting a fixed byte code. The XmlInclude attributes let
 * XmlSerializer write and read the abstract ProcessDataSet field as any of the three subclasses.
 */
using System;
using System.Xml.Serialization;
using static Jalvovio.Libraries.NordaVia.LanguageControl;

namespace Jalvovio.Libraries.LqtTransducer
{
	[Serializable]
	public class AnybusOutputUserData
	{
		public bool IsAnybusConnected;
		public string Address = "126";
		public AnybusProcessDataSet ProcessDataSet = new AnybusProcessDataSet.Basic();

		[Serializable]
		[XmlInclude(typeof(Basic))]
		[XmlInclude(typeof(Extended))]
		[XmlInclude(typeof(BasicHiResF))]
		public abstract class AnybusProcessDataSet
		{
			/// <summary>
			/// Labels A, B and C follow the byte codes 0, 1 and 2 (Basic, BasicHiResF, Extended),
			/// so an array index matches Value and FromByte.
			/// </summary>
			public static string[] GetNames()
			{
				return new[]
				{
					"A: " + Translations.AnybusProcessDataText_Basic,
					"B: " + Translations.AnybusProcessDataText_BasicHiResF,
					"C: " + Translations.AnybusProcessDataText_Extended
				};
			}

			public static AnybusProcessDataSet FromByte(byte value)
			{
				switch (value)
				{
					case 0: return new Basic();
					case 1: return new BasicHiResF();
					case 2: return new Extended();
					// Any unknown code, for example 5, falls back to Basic.
					default: return new Basic();
				}
			}

			public abstract byte Value { get; }

			[Serializable]
			public sealed class Basic : AnybusProcessDataSet
			{
				public override byte Value
				{
					get { return 0x00; }
				}
			}

			[Serializable]
			public sealed class BasicHiResF : AnybusProcessDataSet
			{
				public override byte Value
				{
					get { return 0x01; }
				}
			}

			[Serializable]
			public sealed class Extended : AnybusProcessDataSet
			{
				public override byte Value
				{
					get { return 0x02; }
				}
			}
		}
	}
}
