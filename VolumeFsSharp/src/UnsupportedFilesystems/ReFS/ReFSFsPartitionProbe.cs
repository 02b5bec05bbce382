/*
 * Recognises ReFS volumes by the signature in their first 512 bytes and builds a ReFsFs for them.
 */
using CommonFsSharp.Interfaces;

namespace VolumeFsSharp.UnsupportedFilesystems.ReFS
{
    class ReFSFsPartitionProbe : IFileSystemVolumeProbe
    {
        public bool IsMatching(IVolume contentProvider)
        {
            try
            {
                var buffer = contentProvider.ReadFully(0, 512);
                new ReFSVolumeBootRecord(buffer);
            }
            catch (CommonFsSharp.BadPartitionMetadata)
            {
                // Only a signature mismatch returns false. A read failure or other error
                // propagates to GetMatchFsProber, which logs it and moves on.
                return false;
            }

            return true;
        }

        public IFileSystem Construct(IVolume contentProvider, string id)
        {
            return new ReFsFs(contentProvider, id);
        }
    }
}
