namespace Ixdavan.Infra.Storage.Configuration.Providers.SqlServer
{
    public sealed class SqlServerProvider : SqlStorageProvider
    {
        public SqlServerProvider(StorageProperties properties) : base(properties)
        {
        }
    }
}
