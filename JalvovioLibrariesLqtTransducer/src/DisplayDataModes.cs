/*
 * Lists the three display data modes, each tagged with a Description text.
 */
using System;
using System.ComponentModel;
using Jalvovio.Libraries.NordaVia;

namespace Jalvovio.Libraries.LqtTransducer
{
	[Serializable]
	public enum DisplayDataModes
	{
		[Description("Primary")]
		Primary = 0,

		[Description("Secondary")]
		Secondary = 1,

		[Description("Unprocessed")]
		Unprocessed = 2
	}
}
