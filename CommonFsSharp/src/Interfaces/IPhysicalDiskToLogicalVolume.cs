/*
 * Turns a set of physical disk sources into the logical volumes they hold.
 */
using System.Collections.Generic;

namespace CommonFsSharp.Interfaces
{
    public interface IPhysicalDiskToLogicalVolume
    {
        List<IVolume> GetLogicalVolumes(IEnumerable<IDiskContentProvider> listOfDiskStream);
    }
}
