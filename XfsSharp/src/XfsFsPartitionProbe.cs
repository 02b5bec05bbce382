/*
 * Detects XFS on a volume by parsing a superblock from its first 4096 bytes and checking that its
 * configuration is supported; Construct then builds the filesystem sized to the whole volume.
 */
using CommonFsSharp;
using CommonFsSharp.Interfaces;
using XfsSharp.Metadata.Records;

using Ixdavan.Infra.DataStructures;


namespace XfsSharp
{
    public class XfsFsPartitionProbe : IFileSystemVolumeProbe
    {
        public bool IsMatching(IVolume contentProvider)
        {
            // Only these three exception types become a non-match; any other exception from
            // reading or parsing propagates.
            try
            {
                byte[] sbBuff = contentProvider.ReadFully(0, 4096);
                var sb = new SuperBlock(sbBuff);
                if (!Xfs.IsXfsConfigurationSupported(sb))
                {
                    return false;
                }
            }
            catch (BadPartitionMetadata)
            {
                return false;
            }
            catch (FileSystemCorrupted)
            {
                return false;
            }
            catch (UnsupportedFeatureException)
            {
                return false;
            }

            return true;
        }

        public IFileSystem Construct(IVolume volume, string id)
        {
            return new Xfs(volume, Size.FromBytes(volume.SizeInBytes), id);
        }
    }
}
