// Stands in for a SQL Server instance (a full server or a LocalDB instance) as the storage providers reach it
// by connection string. Each server is a folder under $STANDIN_ROOT/SqlServer holding its catalog (one file
// per database naming its data file) and its Backup folder; a database is its data file (see DatabaseFile),
// made in the server's Data folder or in the data directory given; a backup is a copy of that file.
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;

namespace SqlServerStandIn
{
    public sealed class SqlServerInstance
    {
        private readonly string m_serverDirectory;
        private readonly string m_database;

        public SqlServerInstance(string connectionString)
        {
            var builder = new SqlConnectionStringBuilder(connectionString);
            var separators = Path.GetInvalidFileNameChars().Concat(new[] { '\\', '/', ':' }).ToArray();
            m_serverDirectory = Path.Combine(DatabaseFile.StateDirectory, "SqlServer", string.Join("_", builder.DataSource.Split(separators)));
            m_database = builder.InitialCatalog;
        }

        private string CatalogEntry => Path.Combine(m_serverDirectory, "catalog", m_database);

        public bool DatabaseExists()
        {
            return File.Exists(CatalogEntry);
        }

        public void CreateDatabase(string dataDirectory)
        {
            if (DatabaseExists())
            {
                throw new InvalidOperationException($"Database '{m_database}' already exists.");
            }
            var dataFile = Path.Combine(dataDirectory ?? Path.Combine(m_serverDirectory, "Data"), m_database + ".mdf");
            DatabaseFile.Create(dataFile);
            Directory.CreateDirectory(Path.GetDirectoryName(CatalogEntry));
            File.WriteAllText(CatalogEntry, dataFile);
        }

        public void DropDatabase()
        {
            File.Delete(DataFile());
            File.Delete(CatalogEntry);
        }

        public void BackupDatabase(string backupFile)
        {
            var target = Path.Combine(m_serverDirectory, "Backup", backupFile);
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(DataFile(), target, true);
        }

        public void RestoreDatabase(string backupFile, bool replace)
        {
            var source = Path.Combine(m_serverDirectory, "Backup", backupFile);
            if (!File.Exists(source))
            {
                throw new FileNotFoundException($"Cannot open backup device '{source}'.", source);
            }
            if (!DatabaseExists())
            {
                CreateDatabase(null);
            }
            else if (!replace)
            {
                throw new InvalidOperationException($"Database '{m_database}' already exists; restore it with replace.");
            }
            File.Copy(source, DataFile(), true);
        }

        public void SetSchemaVersion(int version)
        {
            DatabaseFile.Set(DataFile(), "SchemaVersion", version.ToString());
        }

        public string GetAvailabilityGroup()
        {
            return DatabaseExists() ? DatabaseFile.Get(DataFile(), "AvailabilityGroup") : null;
        }

        public void DeleteInstance()
        {
            if (Directory.Exists(m_serverDirectory))
            {
                Directory.Delete(m_serverDirectory, true);
            }
        }

        private string DataFile()
        {
            if (!DatabaseExists())
            {
                throw new InvalidOperationException($"Database '{m_database}' does not exist.");
            }
            return File.ReadAllText(CatalogEntry);
        }
    }
}
