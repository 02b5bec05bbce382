/*
 * Names seven status values, numbered 0 to 6 in declared order, so reordering them changes their
 * numbers.
 */
namespace Ixdavan.VRA.Serialization
{
	public enum VolumeConsistencyGroupStatus_SR
	{
		CreatingVCG,
		CreatedVCG,
		CreatingSnapshot,
		CreatedSnapshot,
		ErrorCreatingSnapshot,
		Error,
		Destroying,
	}
}
