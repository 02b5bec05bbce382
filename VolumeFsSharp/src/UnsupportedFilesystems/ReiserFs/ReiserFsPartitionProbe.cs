/*
 * Recognises ReiserFS by reading 256 bytes at byte offset 65536 and checking them with
 * ReiserFsSuperBlock. A match is represented by a ReiserFs object.
 */
using CommonFsSharp.Interfaces;

namespace VolumeFsSharp.UnsupportedFilesystems.ReiserFs
{
    class ReiserFsPartitionProbe : IFileSystemVolumeProbe
    {
        public bool IsMatching(IVolume contentProvider)
        {
            try
            {
                var buffer = contentProvider.ReadFully(65536, 256);
                new ReiserFsSuperBlock(buffer);
            }
            catch (CommonFsSharp.BadPartitionMetadata)
            {
                // Only a signature mismatch returns false. Other failures, such as a volume too
                // short for the read, propagate to GetMatchFsProber.
                return false;
            }
            
            return true;
        }

        public IFileSystem Construct(IVolume contentProvider, string id)
        {
            return new ReiserFs(contentProvider, id);
        }
    }
}
