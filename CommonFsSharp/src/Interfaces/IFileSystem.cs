/*
 * A parsed file system: its root directory, info, backing disks, string id and volume identity. It
 * is enumerable as a sequence of entries, each wrapped in Fallible.
 */
using CommonFsSharp.Partition;
using CommonFsSharp.Volume;
using System.Collections.Generic;
using Ixdavan.Infra.DataStructures;
using Ixdavan.Vba.Infra;

namespace CommonFsSharp.Interfaces
{
    public interface IFileSystem : IEnumerable<Fallible<IFileSystemEntry>>
    {
        IDirectory GetRootDir();
        FileSystemInfo FileSystemInfo { get; }
        public IReadOnlyCollection<IContentProvider> Disks { get; }
        public string Id { get; }

        VolumeId VolumeIdentifier { get; }
    }
}
