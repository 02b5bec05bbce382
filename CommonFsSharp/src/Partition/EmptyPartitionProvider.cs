/*
 * Partition provider that reports no partitions, returning a new empty list on each call.
 */
using CommonFsSharp.Interfaces;
using System.Collections.Generic;

namespace CommonFsSharp.Partition
{
	public class EmptyPartitionProvider : IPartitionsProvider
	{
		public List<DiskPartition> GetPartitions()
		{
			return new List<DiskPartition>();
		}
	}
}
