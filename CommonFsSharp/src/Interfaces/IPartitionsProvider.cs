/*
 * Supplies the list of partitions found on a disk.
 */
using CommonFsSharp.Partition;
using System.Collections.Generic;

namespace CommonFsSharp.Interfaces
{
    public interface IPartitionsProvider
    {
        List<DiskPartition> GetPartitions();
    }
}
