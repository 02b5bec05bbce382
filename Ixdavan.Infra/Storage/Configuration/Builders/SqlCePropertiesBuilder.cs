namespace Ixdavan.Infra.Storage.Configuration.Builders
{
    public sealed class SqlCePropertiesBuilder
    {
        private const string c_databaseName = "ZalrolinDb";

        private readonly StorageProperties m_properties = new StorageProperties { Type = StorageType.SqlCe, Database = c_databaseName };

        public static SqlCePropertiesBuilder CreateInstance()
        {
            return new SqlCePropertiesBuilder();
        }

        public SqlCePropertiesBuilder WithDirectoryName(string directory)
        {
            m_properties.DataDirectory = directory;
            return this;
        }

        public SqlCePropertiesBuilder WithPassword(string password)
        {
            m_properties.Password = password;
            return this;
        }

        public IStorageProperties Build()
        {
            return m_properties;
        }
    }
}
