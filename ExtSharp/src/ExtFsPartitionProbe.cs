/*
 * Recognizes an ext volume by whether a superblock parses from the 1024 bytes at offset 1024. For
 * a matching volume, it builds an Ext file system with default settings.
 */
using CommonFsSharp;
using CommonFsSharp.Interfaces;
using Ixdavan.Infra.Log;
using Ixdavan.Infra.DataStructures;

namespace ExtSharp
{
    public class ExtFsPartitionProbe : IFileSystemVolumeProbe
    {
        public bool IsMatching(IVolume contentProvider)
        {
            try
            {
                byte[] buf = contentProvider.ReadFully(offset: 1024, sizeBytes: 1024);
                new SuperBlock(buf);
            }
            catch (BadPartitionMetadata)
            {
                // Only BadPartitionMetadata counts as no match; any other exception from reading
                // or parsing propagates.
                return false;
            }

            return true;
        }

        public IFileSystem Construct(IVolume volume, string id)
        {
            return new Ext(volume, Size.FromBytes(volume.SizeInBytes), ExtSettings.Default, id);
        }
    }
}
