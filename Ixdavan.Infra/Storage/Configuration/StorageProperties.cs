using System.Data.SqlClient;
using System.Xml.Serialization;
using Ixdavan.Infra.Storage.Configuration.Providers.SqlCe;
using Ixdavan.Infra.Storage.Configuration.Providers.SqlLocalDb;
using Ixdavan.Infra.Storage.Configuration.Providers.SqlServer;

namespace Ixdavan.Infra.Storage.Configuration
{
    /// <summary>
    /// Where the product's database is and how it is reached; the builders make it, PersistentStorageProperties
    /// keeps it in the install folder.
    /// </summary>
    public sealed class StorageProperties : IStorageProperties
    {
        private StorageProvider m_provider;

        public StorageType Type { get; set; }
        public string Server { get; set; }
        public string Database { get; set; }
        public string DataDirectory { get; set; }
        public bool IsWindowsAuthentication { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public int Timeout { get; set; }

        [XmlIgnore]
        public StorageProvider Provider => m_provider ?? (m_provider = CreateProvider());

        internal string ConnectionString
        {
            get
            {
                var builder = new SqlConnectionStringBuilder { DataSource = Server, InitialCatalog = Database, IntegratedSecurity = IsWindowsAuthentication, ConnectTimeout = Timeout };
                if (!IsWindowsAuthentication)
                {
                    builder.UserID = UserName;
                    builder.Password = Password;
                }
                return builder.ConnectionString;
            }
        }

        /// <summary>
        /// A database of this name that already exists is left alone: the first free name of the form
        /// name_1, name_2... is taken instead.
        /// </summary>
        public IStorageProperties GetNextAvailableStorage()
        {
            var candidate = this;
            for (var index = 1; candidate.Provider.Exists(); index++)
            {
                candidate = (StorageProperties)MemberwiseClone();
                candidate.m_provider = null;
                candidate.Database = Database + "_" + index;
            }
            return candidate;
        }

        public override string ToString()
        {
            return $"{Type}: server={Server}, database={Database}, directory={DataDirectory}, windows authentication={IsWindowsAuthentication}, user={UserName}";
        }

        private StorageProvider CreateProvider()
        {
            switch (Type)
            {
                case StorageType.SqlLocalDb:
                    return new SqlServerLocalDbProvider(this);
                case StorageType.SqlCe:
                    return new SqlCeProvider(this);
                default:
                    return new SqlServerProvider(this);
            }
        }
    }
}
