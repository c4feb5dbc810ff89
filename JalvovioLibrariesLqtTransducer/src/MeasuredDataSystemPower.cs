/*
 * Scales the power measurement ranges inherited from MeasuredDataPower: the nominal, maximum and
 * secondary nominal ranges come back at three times the base value, while the primary maximum
 * range keeps the base value.
 */
using System;

using Jalvovio.Libraries.NordaVia;

namespace Jalvovio.Libraries.LqtTransducer
{
	[Serializable]
	public class MeasuredDataSystemPower : MeasuredDataPower
	{
		public MeasuredDataSystemPower(MeasuredDataIds id, string suffix)
			: base(id, suffix)
		{
		}

		public override SiPrefixUtils.SiPrefixVal GetNominalRange
		{
			get
			{
				SiPrefixUtils.SiPrefixVal result = base.GetNominalRange;
				// Only Value is scaled and the prefix is kept, so a base range of 10 with some
				// prefix becomes 30 with that same prefix.
				result.Value *= 3.0;
				return result;
			}
		}

		public override SiPrefixUtils.SiPrefixVal GetPrimaryMaxRange
		{
			get
			{
				SiPrefixUtils.SiPrefixVal result = base.GetPrimaryMaxRange;
				// A factor of 1.0 returns the base value unchanged.
				result.Value *= 1.0;
				return result;
			}
		}

		public override SiPrefixUtils.SiPrefixVal GetMaxRange
		{
			get
			{
				SiPrefixUtils.SiPrefixVal result = base.GetMaxRange;
				result.Value *= 3.0;
				return result;
			}
		}

		public override SiPrefixUtils.SiPrefixVal GetSecondaryNominalRange
		{
			get
			{
				SiPrefixUtils.SiPrefixVal result = base.GetSecondaryNominalRange;
				result.Value *= 3.0;
				return result;
			}
		}
	}
}
