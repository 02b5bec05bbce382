/*
 * Numbers feature flags from 0; NUM_FLAGS, with value 1, counts the members before it.
 */
namespace Ixdavan.VRA.Serialization
{
	public enum VraConfigFeatureFlagsBitNum_SR
	{
		RANSOM_STATIC_DETECTOR,
		NUM_FLAGS
	}

}
