namespace Ixdavan.Infra.Storage.Configuration.StorageInstancesActivators
{
    public interface IStorageInstancesActivator
    {
    }
}
