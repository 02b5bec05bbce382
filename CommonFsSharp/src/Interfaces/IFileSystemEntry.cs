/*
 * A directory entry that also carries its full path and an optional size in bytes.
 */
namespace CommonFsSharp.Interfaces
{
    public interface IFileSystemEntry : IDirEntry
    {
        FullPath FullPath { get; }

        ulong? SizeBytes { get; }
    }
}
