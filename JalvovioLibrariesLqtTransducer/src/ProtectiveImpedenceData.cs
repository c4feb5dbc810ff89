/*
 * Holds a three-by-three set of float factors L11 to L33, each starting at 1.
 */
using System;

namespace Jalvovio.Libraries.LqtTransducer
{
	[Serializable]
	public class ProtectiveImpedenceData
	{
		public float L11 = 1;
		public float L12 = 1;
		public float L13 = 1;
		public float L21 = 1;
		public float L22 = 1;
		public float L23 = 1;
		public float L31 = 1;
		public float L32 = 1;
		public float L33 = 1;
	}
}
