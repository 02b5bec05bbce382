/*
 * A readable volume with its byte size, a partition-type hint, the disks it spans and its volume
 * identity.
 */
using CommonFsSharp.Volume;
using System.Collections.Generic;

namespace CommonFsSharp.Interfaces
{
    public interface IVolume : IContentProvider
    {
        ulong SizeInBytes { get; }
        FsType PartitionTypeHint { get; }
        IReadOnlyCollection<IDiskContentProvider> Disks { get; }
        VolumeId VolumeIdentifier { get; }
    }
}
