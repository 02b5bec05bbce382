/*
 * Given a list of volumes, returns the file systems detected on them.
 */
using System.Collections.Generic;

namespace CommonFsSharp.Interfaces
{
    public interface IVolumeFsDetector
    {
        List<IFileSystem> DetectFsPerVolumes(List<IVolume> fsVolumes);
    }
}
