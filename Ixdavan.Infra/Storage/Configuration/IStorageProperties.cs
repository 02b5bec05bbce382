namespace Ixdavan.Infra.Storage.Configuration
{
    public interface IStorageProperties
    {
        StorageProvider Provider { get; }

        IStorageProperties GetNextAvailableStorage();
    }
}
