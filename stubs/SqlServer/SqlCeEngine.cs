// Stands in for the SQL Server Compact engine: a database is the file named by the connection string's
// Data Source (see DatabaseFile).
using System.Data.Common;

namespace SqlServerStandIn
{
    public sealed class SqlCeEngine
    {
        private readonly string m_file;

        public SqlCeEngine(string connectionString)
        {
            m_file = (string)new DbConnectionStringBuilder { ConnectionString = connectionString }["Data Source"];
        }

        public void CreateDatabase()
        {
            DatabaseFile.Create(m_file);
        }

        public void SetSchemaVersion(int version)
        {
            DatabaseFile.Set(m_file, "SchemaVersion", version.ToString());
        }
    }
}
