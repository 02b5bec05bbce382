/*
 * Builds a partitions provider for a given disk content source.
 */
namespace CommonFsSharp.Interfaces
{
    public interface IPartitionsProviderFactory
    {
        IPartitionsProvider Create(IDiskContentProvider contentProvider);
    }
}
