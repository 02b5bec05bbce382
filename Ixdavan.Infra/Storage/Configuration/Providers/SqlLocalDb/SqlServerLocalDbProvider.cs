namespace Ixdavan.Infra.Storage.Configuration.Providers.SqlLocalDb
{
    public sealed class SqlServerLocalDbProvider : SqlStorageProvider
    {
        public SqlServerLocalDbProvider(StorageProperties properties) : base(properties)
        {
        }
    }
}
