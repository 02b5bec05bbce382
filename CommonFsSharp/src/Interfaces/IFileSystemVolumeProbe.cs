/*
 * Pairs a test of whether a volume matches with construction of a file system over that volume.
 */
namespace CommonFsSharp.Interfaces
{
    public interface IFileSystemVolumeProbe
    {
        bool IsMatching(IVolume contentProvider);

        IFileSystem Construct(IVolume fsVolume, string id);
    }
}
