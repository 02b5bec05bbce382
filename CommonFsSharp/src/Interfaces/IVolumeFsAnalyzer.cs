using System.Collections.Generic;

namespace CommonFsSharp.Interfaces
{
    public interface IVolumeFsAnalyzer
    {
        // this method is in charge of:
        // - finding logical Volumes (might be LVM, might be mdadm)
        // - split every logical Volume into a list of partitions
        // for each Volume separately, find FileSystem
        IReadOnlyList<IFileSystem> GetFs(IEnumerable<IDiskContentProvider> contentProviders);
    }
}
