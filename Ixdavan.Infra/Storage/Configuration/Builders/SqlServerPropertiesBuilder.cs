namespace Ixdavan.Infra.Storage.Configuration.Builders
{
    public sealed class SqlServerPropertiesBuilder
    {
        private readonly StorageProperties m_properties = new StorageProperties { Type = StorageType.SqlServer };

        public static SqlServerPropertiesBuilder CreateInstance()
        {
            return new SqlServerPropertiesBuilder();
        }

        public SqlServerPropertiesBuilder WithTimeout(int timeout)
        {
            m_properties.Timeout = timeout;
            return this;
        }

        public SqlServerPropertiesBuilder WithDatabase(string database)
        {
            m_properties.Database = database;
            return this;
        }

        public SqlServerPropertiesBuilder WithServer(string server)
        {
            m_properties.Server = server;
            return this;
        }

        public SqlServerPropertiesBuilder WithWindowsAuthentication()
        {
            m_properties.IsWindowsAuthentication = true;
            return this;
        }

        public SqlServerPropertiesBuilder WithSqlServerAuthentication(string userName, string password)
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
