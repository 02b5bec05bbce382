using CommonFsSharp;
using CommonFsSharp.Interfaces;

namespace VolumeFsSharp.UnsupportedFilesystems.FAT
{
    internal class FatFsPartitionProbe : IFileSystemVolumeProbe
    {
        public bool IsMatching(IVolume contentProvider)
        {
            try
            {
                var rawblock = contentProvider.ReadFully(0, 512);

                // Built only so its constructor checks the boot sector; a BadPartitionMetadata from
                // it means no match, while other exceptions reach the caller.
                var fat = new FatVolumeBootRecord(rawblock);
            }
            catch (BadPartitionMetadata)
            {
                return false;
            }

            return true;
        }

        public IFileSystem Construct(IVolume contentProvider, string id)
        {
            return new FatFs(contentProvider, id);
        }
    }
}
