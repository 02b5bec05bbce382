/*
 * Maps a set of disk content sources to the volumes found on them.
 */
using System.Collections.Generic;

namespace CommonFsSharp.Interfaces
{
    public interface IDiskToVolumeMapper
    {
        List<IVolume> GetDisksVolumes(IEnumerable<IDiskContentProvider> disksStream);
    }
}
