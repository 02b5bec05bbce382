using System.Data.Common;
using System.IO;
using SqlServerStandIn;

namespace Ixdavan.Infra.Storage.Configuration.Providers.SqlCe
{
    /// <summary>
    /// A SQL Server Compact database: one file in the properties' directory, backed up and restored by copying it.
    /// </summary>
    public sealed class SqlCeProvider : StorageProvider
    {
        private readonly string m_file;
        private readonly SqlCeEngine m_engine;

        public SqlCeProvider(StorageProperties properties)
        {
            m_file = Path.Combine(properties.DataDirectory, properties.Database + ".sdf");
            var connectionString = new DbConnectionStringBuilder { { "Data Source", m_file }, { "Password", properties.Password } };
            m_engine = new SqlCeEngine(connectionString.ConnectionString);
        }

        public override bool Exists()
        {
            return File.Exists(m_file);
        }

        public override void Create()
        {
            m_engine.CreateDatabase();
        }

        public override void Delete()
        {
            File.Delete(m_file);
        }

        public override void UpgradeSchema(int schemaVersion)
        {
            m_engine.SetSchemaVersion(schemaVersion);
        }

        public override bool IsPartOfAnAvailabilityGroup()
        {
            return false;
        }

        protected override void BackupTo(string target)
        {
            File.Copy(m_file, target, true);
        }

        protected override void RestoreFrom(string source, RestoreType restoreType)
        {
            File.Copy(source, m_file, restoreType == RestoreType.WithReset);
        }
    }
}
