/*
 * Exposes one read-only member, the error text for a file system.
 */
namespace VolumeFsSharp.UnsupportedFilesystems
{
    public interface IUnsupportedFileSystem
    {
        string ErrorText { get; }
    }
}
