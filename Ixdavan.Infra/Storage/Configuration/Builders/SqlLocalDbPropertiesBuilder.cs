namespace Ixdavan.Infra.Storage.Configuration.Builders
{
    public sealed class SqlLocalDbPropertiesBuilder
    {
        private readonly StorageProperties m_properties = new StorageProperties { Type = StorageType.SqlLocalDb };

        public static SqlLocalDbPropertiesBuilder CreateInstance()
        {
            return new SqlLocalDbPropertiesBuilder();
        }

        public SqlLocalDbPropertiesBuilder WithSharedInstanceName(string sharedInstanceName)
        {
            m_properties.Server = $@"(localdb)\.\{sharedInstanceName}";
            return this;
        }

        public SqlLocalDbPropertiesBuilder WithDatabaseName(string databaseName)
        {
            m_properties.Database = databaseName;
            return this;
        }

        public SqlLocalDbPropertiesBuilder WithDataDirectoryName(string dataDirectory)
        {
            m_properties.DataDirectory = dataDirectory;
            return this;
        }

        public SqlLocalDbPropertiesBuilder WithSqlServerAuthentication(string userName, string password)
        {
            m_properties.UserName = userName;
            m_properties.Password = password;
            return this;
        }

        public IStorageProperties Build()
        {
            return m_properties;
        }
    }
}
