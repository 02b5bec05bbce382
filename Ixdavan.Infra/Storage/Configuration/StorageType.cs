namespace Ixdavan.Infra.Storage.Configuration
{
    public enum StorageType
    {
        SqlServer,
        SqlLocalDb,
        SqlCe,
    }
}
