/*
 * Recognises Linux swap volumes by the signature at the end of their first 4096-byte page, and
 * represents a match as an UnsupportedFs of type Swap.
 */
using CommonFsSharp;
using CommonFsSharp.Interfaces;
using CommonFsSharp.Partition;

namespace VolumeFsSharp.UnsupportedFilesystems.LinuxSwap
{
    public class LinuxSwapFsPartitionProbe : IFileSystemVolumeProbe
    {
        private const uint c_swapPageSize = 4096;

        public bool IsMatching(IVolume contentProvider)
        {
            try
            {
                // Volumes shorter than one page are rejected before any read, since the signature
                // check needs the full page.
                if (contentProvider.SizeInBytes < c_swapPageSize)
                {
                    return false;
                }

                var buffer = contentProvider.ReadFully(0, c_swapPageSize);
                new LinuxSwapSuperBlock(buffer);
            }
            catch (BadPartitionMetadata)
            {
                // Only a signature mismatch means no match. Any other read error escapes to the
                // caller, where GetMatchFsProber logs it and tries the next probe.
                return false;
            }

           return true;
        }

        public IFileSystem Construct(IVolume contentProvider, string id)
        {
            var info = new FileSystemInfo(string.Empty, FsType.Swap, string.Empty, null);
            return new UnsupportedFs(contentProvider, info, id);
        }
    }
}
