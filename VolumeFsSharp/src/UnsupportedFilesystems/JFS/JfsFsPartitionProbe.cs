/*
 * Decides whether a volume holds JFS by reading 4096 bytes at offset 32768 and checking them with
 * JfsSuperBlock. On a match, Construct wraps the volume in a JfsFileSystem.
 */
using CommonFsSharp;
using CommonFsSharp.Interfaces;

namespace VolumeFsSharp.UnsupportedFilesystems.JFS
{
    internal class JfsFsPartitionProbe : IFileSystemVolumeProbe
    {
        public bool IsMatching(IVolume contentProvider)
        {
            try
            {
                var rawblock = contentProvider.ReadFully(32768, 4096);

                // Built only for its constructor's check. BadPartitionMetadata means no match,
                // while other exceptions reach the caller.
                var sb = new JfsSuperBlock(rawblock);
            }
            catch (BadPartitionMetadata)
            {
                return false;
            }

            return true;
        }

        public IFileSystem Construct(IVolume contentProvider, string id)
        {
            return new JfsFileSystem(contentProvider, id);
        }
    }
}
