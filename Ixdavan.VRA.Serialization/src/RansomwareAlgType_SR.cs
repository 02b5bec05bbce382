/*
 * Names algorithm kinds; NUM_TYPES takes value 3, the count of members above it.
 */
namespace Ixdavan.VRA.Serialization
{
	public enum RansomwareAlgType_SR
	{
		VRA_INTERNAL_FIRST_TYPE,
		CU_SUM,
		AVG_ENTROPY,
		NUM_TYPES
	}
}
