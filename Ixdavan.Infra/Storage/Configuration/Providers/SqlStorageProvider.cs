using SqlServerStandIn;

namespace Ixdavan.Infra.Storage.Configuration.Providers
{
    /// <summary>
    /// A database on a SQL Server instance, made in the server's own data folder unless the properties name
    /// a data directory.
    /// </summary>
    public abstract class SqlStorageProvider : StorageProvider
    {
        private readonly SqlServerInstance m_server;
        private readonly string m_dataDirectory;

        protected SqlStorageProvider(StorageProperties properties)
        {
            m_server = new SqlServerInstance(properties.ConnectionString);
            m_dataDirectory = properties.DataDirectory;
        }

        public override bool Exists()
        {
            return m_server.DatabaseExists();
        }

        public override void Create()
        {
            m_server.CreateDatabase(m_dataDirectory);
        }

        public override void Delete()
        {
            m_server.DropDatabase();
        }

        public override void UpgradeSchema(int schemaVersion)
        {
            m_server.SetSchemaVersion(schemaVersion);
        }

        public override bool IsPartOfAnAvailabilityGroup()
        {
            return m_server.GetAvailabilityGroup() != null;
        }

        protected override void BackupTo(string target)
        {
            m_server.BackupDatabase(target);
        }

        protected override void RestoreFrom(string source, RestoreType restoreType)
        {
            m_server.RestoreDatabase(source, restoreType == RestoreType.WithReset);
        }
    }
}
