using System;

namespace Ixdavan.Infra.Storage.Configuration
{
    /// <summary>
    /// The operations on the product's database, whatever engine keeps it.
    /// </summary>
    public abstract class StorageProvider
    {
        public event EventHandler<string> ProgressMessage;

        public abstract bool Exists();
        public abstract void Create();
        public abstract void Delete();
        public abstract void UpgradeSchema(int schemaVersion);
        public abstract bool IsPartOfAnAvailabilityGroup();

        public void Backup(string target)
        {
            ProgressMessage?.Invoke(this, $"backing up to {target}");
            BackupTo(target);
            ProgressMessage?.Invoke(this, "backup completed");
        }

        public void Restore(string source, RestoreType restoreType)
        {
            ProgressMessage?.Invoke(this, $"restoring from {source}");
            RestoreFrom(source, restoreType);
            ProgressMessage?.Invoke(this, "restore completed");
        }

        protected abstract void BackupTo(string target);
        protected abstract void RestoreFrom(string source, RestoreType restoreType);
    }
}
