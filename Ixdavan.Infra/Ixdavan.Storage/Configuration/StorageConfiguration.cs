using Ixdavan.Infra.Storage.Configuration;
using Ixdavan.Storage.NHibernate.Fluent.SensitiveData;

namespace Ixdavan.Storage.Configuration
{
    /// <summary>
    /// Creates, upgrades and deletes one product's database at the schema version that product's code expects.
    /// </summary>
    public sealed class StorageConfiguration
    {
        private readonly int m_schemaVersion;

        public StorageConfiguration(int schemaVersion)
        {
            m_schemaVersion = schemaVersion;
        }

        /// <summary>
        /// When set, the properties of a created storage are saved in its folder for the product's programs.
        /// </summary>
        public bool EnableStorageProperties { get; set; }

        /// <summary>
        /// A seed given by an earlier installation restores the key of its sensitive data.
        /// </summary>
        public void CreateStorage(string directory, IStorageProperties storageProperties, string seed)
        {
            storageProperties.Provider.Create();
            UpgradeSchema(storageProperties);
            if (!string.IsNullOrEmpty(seed))
            {
                SensitiveDataFactory.BuildSeedRestorer().RestoreSeed(seed);
            }
            if (EnableStorageProperties)
            {
                PersistentStorageProperties.Save(storageProperties, directory, true);
            }
        }

        public void UpgradeSchema(IStorageProperties storageProperties)
        {
            storageProperties.Provider.UpgradeSchema(m_schemaVersion);
        }

        /// <summary>
        /// Unlike the schema alone, the storage is made again when it is missing.
        /// </summary>
        public void UpgradeStorage(IStorageProperties storageProperties)
        {
            if (!storageProperties.Provider.Exists())
            {
                storageProperties.Provider.Create();
            }
            UpgradeSchema(storageProperties);
        }

        public void DeleteStorage(string directory, IStorageProperties storageProperties)
        {
            storageProperties.Provider.Delete();
        }
    }
}
