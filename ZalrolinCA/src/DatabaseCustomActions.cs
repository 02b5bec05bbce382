/*
 * Windows Installer custom actions that create, back up, upgrade, restore and remove the product
 * database, each reading its inputs from session properties. The storage properties are the shared
 * state: the create path writes them into the install folder with
 * PersistentStorageProperties.Save, and backup, upgrade, restore and remove read them back from
 * there, so they depend on an earlier create having saved them. Most entry points log the package
 * folder contents, then turn any exception into ActionResult.Failure plus an error message.
 * Cluster mode, read from the IsClusterMode property, changes each path. Create may connect to an
 * existing database, upgrade touches only the schema, and restore and remove leave the database
 * alone. Backup and restore build the same target from BackupDir and BackupFile.
 */
using Ixdavan.CustomAction.Infra;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Ixdavan.Infra;
using Ixdavan.Infra.LocalDbInstanceManagerCommon;
using System.Diagnostics.CodeAnalysis;
using Ixdavan.Infra.Communication.Security.SensitiveData.Interfaces;
using Ixdavan.Infra.Extensions;
using Ixdavan.Infra.IO.FileSystem;
using Ixdavan.Infra.Storage.Configuration;
using Ixdavan.Infra.Storage.Configuration.Builders;
using Ixdavan.Infra.Storage.Configuration.Providers.SqlLocalDb;
using Ixdavan.Infra.Storage.Configuration.Providers.SqlServer;
using Ixdavan.Infra.Storage.Configuration.StorageInstancesActivators;
using Ixdavan.Infra.Storage.SqlServerCe.Metadata;
using Ixdavan.Infra.Win32.FailoverCluster;
using Ixdavan.Storage.Configuration.Factory;
using Ixdavan.Storage.NHibernate.Fluent.SensitiveData;
using ActionResult = Microsoft.Deployment.WindowsInstaller.ActionResult;
using Session = Microsoft.Deployment.WindowsInstaller.Session;
using CustomActionAttribute = Microsoft.Deployment.WindowsInstaller.CustomActionAttribute;
using IStorageProperties = Ixdavan.Infra.Storage.Configuration.IStorageProperties;

namespace ZalrolinCA
{
    /// <summary>
    /// Holds the custom actions that create, back up, upgrade, restore and remove the ZALROLIN database.
    /// Each entry point reads its inputs from installer session properties.
    /// </summary>
    public static class DatabaseCustomActions
    {
        /// <summary>
        /// Default database name. CreateStorageProperties falls back to it when no name is passed,
        /// while the cluster connect path passes the DbName property instead.
        /// </summary>
        private const string ZalrolinDatabaseName = "zalrolin_db";
        /// <summary>
        /// Name of the session property that CreateTimestamp fills.
        /// </summary>
        private const string TimeStamp = "ZalrolinTimestamp";
        private const string InstallDir = "InstallDir";
        private const string BackupDir = "BackupDir";
        private const string BackupFile = "BackupFile";

        /// <summary>
        /// Session property names for the storage builders. DbType must be exactly "ssce",
        /// "localdb" or "sqlserver", or CreateStorageProperties throws.
        /// </summary>
        private const string DbType = "DbType";
        private const string IsWindowsAuthentication = "IsWinAuth";
        private const string DbServerName = "ServerName";
        private const string DbUserName = "UserName";
        private const string DbPassword = "Password";
        private const string DbName = "DbName";
        private const string LocalDbServiceName = "LocalDbServiceName";
        /// <summary>
        /// Sentinel for ExistingStoragePropertiesLocation. The comparison is exact and
        /// case-sensitive, so any other value, even "none" or an empty one, makes
        /// ShouldConnectToExistingDatabase return true.
        /// </summary>
        private const string c_storagePropertiesDefaultValue = "NONE";

        /// <summary>
        /// Cluster mode is on only when this property holds exactly "1".
        /// </summary>
        private const string IsClusterModeKey = "IsClusterMode";
        private const string ExistingStoragePropertiesLocation = "ExistingStoragePropertiesLocation";

        /// <summary>
        /// Read both by TraceClusterParameters for logging and by CreateClusterDetails to build the
        /// cluster details.
        /// </summary>
        private const string ClusterName = "ClusterName";
        private const string ClusterIP = "ClusterIP";
        private const string ZalrolinRoleName = "ZalrolinRoleName";
        private const string ZalrolinRoleIP = "ZalrolinRoleIP";

        [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Pending>")]
        static DatabaseCustomActions()
        {
            // The static constructor runs once, before the first custom action of this class
            // executes. Logging is therefore configured, and TweaksLoader has run, before any
            // entry point does its work.
            LogLoader.CreateNlogConfiguration("ZALROLIN_Database_CA");
            TweaksLoader.Execute();
        }

        [CustomAction]
        public static ActionResult ValidatePassword(Session session)
        {
            try
            {
                session.TraceEnter();
                // Every semicolon in SQLPASSWORD is doubled and written back, so "a;b" becomes
                // "a;;b". Each run doubles again, so running the action twice on the same session
                // gives "a;;;;b".
                var rawPassword = session["SQLPASSWORD"];
                if (rawPassword.Contains(";"))
                {
                    rawPassword = rawPassword.Replace(";", ";;");
                    session["SQLPASSWORD"] = rawPassword;
                }
            }
            catch (Exception ex)
            {
                session.TraceException(ex);
                // A failure is traced but still reported as Success, so the install goes on with
                // SQLPASSWORD as it was. This path skips TraceExit.
                return ActionResult.Success;
            }

            session.TraceExit();
            return ActionResult.Success;
        }

        [CustomAction]
        public static ActionResult CreateTimestamp(Session session)
        {
            // Local time in the form year-month-day_hour-minute-second. Only dashes and one
            // underscore separate the fields, with no spaces or colons.
            var now = string.Format("{0:yyyy-MM-dd_HH-mm-ss}", DateTime.Now);

            session.Log("CreateTimestamp: {0} = {1}", TimeStamp, now);
            session[TimeStamp] = now;

            return ActionResult.Success;
        }

        private static bool IsClusterMode(Session session)
        {
            try
            {
                // Only the exact value "1" counts. Values such as "true" or "yes" give false, and
                // so does any exception reading the property, which is caught below.
                bool isClusterMode = string.Equals(session.GetStrValue(IsClusterModeKey), "1", StringComparison.InvariantCultureIgnoreCase);
                session.Log($"IsClusterMode = {isClusterMode}");
                return isClusterMode;
            }
            catch (Exception e)
            {
                session.TraceException(e, IsClusterModeKey);
                return false;
            }
        }

        [CustomAction]
        public static ActionResult ZalrolinCreateDatabase(Session session)
        {
            session.TraceEnter();
            session.SendActionStart(message: "Creating ZALROLIN database", actionName: nameof(ZalrolinCreateDatabase));

            var installDir = session.GetStrValue(InstallDir);
            // This is set before any storage work, so code that resolves paths from
            // IxdavanEnvironment sees this install's folder.
            IxdavanEnvironment.InstallDirectory = installDir;

            // Logs every file under the executing assembly's folder, recursively, before any
            // database work.
            TraceAllFilesInFolder(session);

            TraceClusterParameters(session);

            if (IsClusterMode(session))
            {
                try
                {
                    // Cluster mode is enabled on the machine before the connect-or-create
                    // decision. A node with ExistingStoragePropertiesLocation set to "NONE" still
                    // gets cluster mode and then falls through to create a new database below.
                    SetClusterDetails(session);

                    if (ShouldConnectToExistingDatabase(session))
                    {
                        // Connect path: the storage properties for the named existing database are
                        // saved and the seed is restored. No database is created, and the action
                        // returns without the "done" message or TraceExit.
                        SaveStoragePropertiesFromExistingDatabase(session);

                        RestoreSeed(session);

                        return ActionResult.Success;
                    }
                }
                catch (Exception e)
                {
                    // Cluster-step errors fail the action without SendErrorMessage, unlike the
                    // create failure further down.
                    session.TraceException(e);
                    return ActionResult.Failure;
                }
            }


            try
            {
                // Reached in non-cluster mode, and in cluster mode when the location is "NONE".
                ZalrolinCreateDatabaseImpl(session);
            }
            catch (Exception e)
            {
                session.TraceException(e);
                session.SendErrorMessage(e.Message);
                return ActionResult.Failure;
            }

            session.SendMessage(message: "Create ZALROLIN database is done", actionName: nameof(ZalrolinCreateDatabase));
            session.TraceExit();
            return ActionResult.Success;
        }

        private static void SaveStoragePropertiesFromExistingDatabase(Session session)
        {
            var dbName = session.GetStrValue(DbName);
            var dbType = session.GetStrValue(DbType);
            var installDir = session.GetStrValue(InstallDir);

            // The database name comes from the DbName property, not the default "zalrolin_db". This
            // lets the node point at a database that already exists.
            var storageProperties = CreateStorageProperties(session, installDir, dbType, dbName);
            // Unlike ZalrolinCreateDatabaseImpl, GetNextAvailableStorage is not called here, so
            // the given name is used as it is. For "ssce" the name is ignored entirely.
            SaveStorageProperties(storageProperties, installDir); // create a file with storage properties so we can connect to the SQL database
        }

        private static void RestoreSeed(Session session)
        {
            session.SendMessage(message: "Restoring seed", actionName: nameof(RestoreSeed));

            // The seed is chosen with the same precedence as on the create path. If every seed
            // property is empty, an empty string is passed to the restorer.
            var seed = ReadSeed(session);

            var seedRestorer = SensitiveDataFactory.BuildSeedRestorer();
            seedRestorer.RestoreSeed(seed);
        }

        private static void ZalrolinCreateDatabaseImpl(Session session)
        {
            var dbType = session.GetStrValue(DbType);
            var installDir = session.GetStrValue(InstallDir);
            // Starts from the default database name, and GetNextAvailableStorage may return
            // different properties that replace it.
            var storageProperties = CreateStorageProperties(session, installDir, dbType);
            storageProperties = storageProperties.GetNextAvailableStorage();
            // The properties are persisted before CreateDatabase runs. If the creation throws, the
            // saved file stays in the install folder.
            SaveStorageProperties(storageProperties, installDir);

            string seed = ReadSeed(session);
            CreateDatabase(storageProperties, installDir, session, seed);
        }

        /// <summary>
        /// Returns the first non-empty seed in a fixed order: SeedVc, SeedVcd, SeedScvmm, SeedAws,
        /// SeedAzure. Later sources are ignored once one matches. For example, with SeedVc empty
        /// and SeedVcd set, SeedVcd is used even if SeedAws is also set.
        /// </summary>
        private static string ReadSeed(Session session)
        {
            string seedVc = ReadCleanSeedFromSession(session, "SeedVc");
            if (!string.IsNullOrEmpty(seedVc))
            {
                session.Log("using seedVc");
                return seedVc;
            }

            string seedVcd = ReadCleanSeedFromSession(session, "SeedVcd");
            if (!string.IsNullOrEmpty(seedVcd))
            {
                session.Log("using seedVcd");
                return seedVcd;
            }

            var seedscvmm = ReadCleanSeedFromSession(session, "SeedScvmm");
            if (!string.IsNullOrEmpty(seedscvmm))
            {
                session.Log("using seedScvmm");
                return seedscvmm;
            }

            var seedAws = ReadCleanSeedFromSession(session, "SeedAws");
            if (!string.IsNullOrEmpty(seedAws))
            {
                session.Log("using seedAws");
                return seedAws;
            }

            string seedAzure = ReadCleanSeedFromSession(session, "SeedAzure");
            if (!string.IsNullOrEmpty(seedAzure))
            {
                session.Log("using seedAzure");
                return seedAzure;
            }

            session.Log("Seed is empty");
            return string.Empty;
        }

        private static string ReadCleanSeedFromSession(Session session, string seedName)
        {
            // Trimming is done both before and after TrimWrapping with a double quote, so
            // whitespace around the value and inside the quote handling is removed. ToEmptyIfNull
            // comes first, so a missing property reaches Trim as a string.
            return session.GetStrValue(seedName).ToEmptyIfNull().Trim().TrimWrapping('\"').Trim();
        }

        private static void TraceClusterParameters(Session session)
        {
            session.TraceEnter();
            // Logging only. Any exception is traced and swallowed, so this step never stops the
            // create action.
            try
            {
                var clusterName = session.GetStrValue(ClusterName);
                session.Log("clusterName = " + clusterName);

                var clusterMode = session.GetStrValue(IsClusterModeKey);
                session.Log("clusterMode = " + clusterMode);

                var clusterIP = session.GetStrValue(ClusterIP);
                session.Log("clusterIP = " + clusterIP);

                var zalrolinRoleIP = session.GetStrValue(ZalrolinRoleIP);
                session.Log("zalrolinRoleIP = " + zalrolinRoleIP);

                var zalrolinRoleName = session.GetStrValue(ZalrolinRoleName);
                session.Log("zalrolinRoleName = " + zalrolinRoleName);

                var existingStoragePropertiesLocation = session.GetStrValue(ExistingStoragePropertiesLocation);
                session.Log("existingStoragePropertiesLocation = " + existingStoragePropertiesLocation);
            }
            catch (Exception e)
            {
                session.TraceException(e, arguments: nameof(TraceClusterParameters));
            }
        }

        private static void SetClusterDetails(Session session)
        {
            session.TraceEnter();
            // Exceptions from creating the repository or enabling cluster mode propagate to the
            // cluster catch in ZalrolinCreateDatabase, which fails the action.
            IFailoverClusterRepository failoverClusterRepository = FailoverClusterRepository.Create();
            FailoverClusterDetails clusterDetails = CreateClusterDetails(session);

            session.Trace($"SetClusterDetails - EnableClusterMode - {clusterDetails}");
            // This changes cluster state on the machine. ZalrolinCreateDatabase calls it before
            // deciding whether to connect or create.
            failoverClusterRepository.EnableClusterMode(clusterDetails);
            session.TraceExit();
        }

        private static FailoverClusterDetails CreateClusterDetails(Session session)
        {
            session.TraceEnter();
            var clusterName = session.GetStrValue(ClusterName);
            var clusterIP = session.GetStrValue(ClusterIP);
            var zalrolinRoleName = session.GetStrValue(ZalrolinRoleName);
            var zalrolinRoleIP = session.GetStrValue(ZalrolinRoleIP);
            session.Log("CreateClusterDetails - clusterName=" + clusterName + ", clusterIp=" + clusterIP + ", zalrolinRoleName=" + zalrolinRoleName + ", zalrolinRoleIp=" + zalrolinRoleIP);

            // The constructor takes IP before name for both the cluster and the role, an order
            // unlike the order the properties are read in. Keep the argument order when editing.
            var failoverClusterDetails = new FailoverClusterDetails(clusterIP, clusterName, zalrolinRoleIP, zalrolinRoleName);
            session.TraceExit();
            return failoverClusterDetails;
        }

        private static void TraceAllFilesInFolder(Session session)
        {
            // Same recursive listing that the backup, upgrade, restore and remove actions repeat
            // inline, each with its own log prefix.
            string installationPackageDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string[] files = Directory.GetFiles(installationPackageDirectory, "*.*", SearchOption.AllDirectories);
            foreach (var filePath in files)
            {
                var dbFile = new FileInfo(filePath);
                session.Log("ZalrolinCreateDatabase contain file - {0}", dbFile.FullName);
            }
        }

        private static bool ShouldConnectToExistingDatabase(Session session)
        {
            session.TraceEnter();
            var storagePropertiesLocation = session.GetStrValue(ExistingStoragePropertiesLocation);
            // The same inequality is evaluated for the log and for the return value, so the logged
            // boolean always matches the result.
            session.Log($"ShouldConnectToExistingDatabase - {storagePropertiesLocation != c_storagePropertiesDefaultValue} (storagePropertiesLocation = {storagePropertiesLocation})");
            session.TraceExit();
            return storagePropertiesLocation != c_storagePropertiesDefaultValue;
        }

        private static IStorageProperties CreateStorageProperties(Session session, string installDir, string dbType, string dbName = ZalrolinDatabaseName)
        {
            // The switch is exact and case-sensitive, so "SSCE" or "LocalDB" reach the default
            // branch and throw. Only "localdb" and "sqlserver" use dbName.
            switch (dbType)
            {
                case "ssce":
                    return CreateCeStorageProperties(installDir);

                case "localdb":
                    // LocalDB data goes on the drive that holds the install folder, not in the
                    // install folder itself.
                    string localDbDataDirectory = GetLocalDbDataDirectory(installDir);
                    return CreateLocalDbStorageProperties(localDbDataDirectory, dbName);

                case "sqlserver":
                    return CreateSqlServerStorageProperties(session, dbName);

                default:
                    throw new ArgumentOutOfRangeException("dbType is not recognized, type:" + dbType);
            }
        }

        private static string GetLocalDbDataDirectory(string installDir)
        {
            // The data directory is built from the drive root of the install folder. For example,
            // "D:\Apps\Zalrolin" gives the root "D:\", which is put into the tweak's format string.
            var absolutePath = System.IO.Path.GetFullPath(installDir);
            string rootDir = System.IO.Path.GetPathRoot(absolutePath);
            string localDbDataDirectory = string.Format(LocalDbInstanceManagerServiceTweaks.LocalDbDataDirectoryFormat, rootDir);
            return localDbDataDirectory;
        }

        private static IStorageProperties CreateLocalDbStorageProperties(string dataDirectory, string dbName = ZalrolinDatabaseName)
        {
            // Only the database name and data directory vary. The shared instance name and the SQL
            // credentials all come from the tweaks, not from session properties.
            var storageProperties = SqlLocalDbPropertiesBuilder.CreateInstance()
                .WithSharedInstanceName(LocalDbInstanceManagerServiceTweaks.SharedInstanceName)
                .WithDatabaseName(dbName)
                .WithDataDirectoryName(dataDirectory)
                .WithSqlServerAuthentication(LocalDbInstanceManagerServiceTweaks.IxdavanSqlUserName, LocalDbInstanceManagerServiceTweaks.IxdavanSqlPassword)
                .Build();
            return storageProperties;
        }

        private static IStorageProperties CreateCeStorageProperties(string installDir)
        {
            // The Compact Edition database lives in the install folder, with its password taken
            // from the installer tweaks repository rather than from the session.
            var repository = Tweaks.Get<ZalrolinInstallerTweaksRepository>();
            var password = repository.SqlServerCePassword.Value;
            var storageProperties = SqlCePropertiesBuilder.CreateInstance().WithDirectoryName(installDir).WithPassword(password).Build();
            return storageProperties;
        }

        private static IStorageProperties CreateSqlServerStorageProperties(Session session, string dbName = ZalrolinDatabaseName)
        {
            // The same timeout is used for both authentication modes.
            const int timeout = 60;
            var serverName = session.GetStrValue(DbServerName);
            // With IsWinAuth true, the UserName and Password properties are not read at all.
            if (session.GetBolValue(IsWindowsAuthentication))
            {
                return SqlServerPropertiesBuilder.CreateInstance().WithTimeout(timeout).WithDatabase(dbName).WithServer(serverName).WithWindowsAuthentication().Build();
            }

            var userName = session.GetStrValue(DbUserName);
            var password = session.GetStrValue(DbPassword);

            return SqlServerPropertiesBuilder.CreateInstance().WithTimeout(timeout).WithDatabase(dbName).WithServer(serverName).WithSqlServerAuthentication(userName, RemoveQuotesFromPassword(password, session)).Build();
        }

        private static string RemoveQuotesFromPassword(string password, Session session)
        {
            // Removes exactly one quote from each end only when both are present. For example,
            // "\"pw\"" becomes "pw", while "\"pw" is left unchanged.
            if (password.StartsWith("\"") && password.EndsWith("\""))
            {
                password = password.Substring(1);
                password = password.Substring(0, password.Length - 1);
            }

            return password;
        }

        private static void CreateDatabase(IStorageProperties storageProperties, string installDir, Session session, string seed)
        {
            session.TraceEnter();
            var storageConfiguration = StorageConfigurationFactory.CreateZalrolinInstance();
            // The flag is set before CreateStorage. UpgradeDatabase sets it the same way, but
            // RemoveDatabase does not.
            storageConfiguration.EnableStorageProperties = true;
            storageConfiguration.CreateStorage(installDir, storageProperties, seed);
            session.TraceExit();
        }

        [CustomAction]
        public static ActionResult ZalrolinBackupDatabase(Session session)
        {
            session.TraceEnter();
            session.SendActionStart("Backup ZALROLIN database", actionName: nameof(ZalrolinBackupDatabase));

            string installationPackageDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string[] files = Directory.GetFiles(installationPackageDirectory, "*.*", SearchOption.AllDirectories);
            foreach (var filePath in files)
            {
                var dbFile = new FileInfo(filePath);
                session.Log("ZalrolinBackupDatabase contain file - {0}", dbFile.FullName);
            }

            try
            {
                var installDir = session.GetStrValue(InstallDir);
                // Backup works only from the persisted storage properties, never from the session
                // DbType.
                var storageProperties = ReadStorageProperties(installDir);

                // When no persisted properties exist in the install folder, the ones just read are
                // written there, so later actions that read them find a file.
                if (!PersistentStorageProperties.Exists(installDir))
                {
                    SaveStorageProperties(storageProperties, installDir);
                }

                // Each provider progress message is relayed to the installer UI with a "Backup
                // database:" prefix while the backup runs.
                storageProperties.Provider.ProgressMessage += (_, msg) =>
                {
                    var message = string.Format($"Backup database: " + msg);
                    session.SendMessage(message,  actionName: nameof(ZalrolinBackupDatabase));
                };

                BackupDatabase(storageProperties, session);
                // ZalrolinDbFileStorage.zalrolin is deleted only after Backup returns. If the backup throws,
                // the file is kept. The deletion is skipped if the file is absent.
                DeleteZalrolinDbFileStorage(installDir);
                session.SendMessage(message: "Backup ZALROLIN database is done", actionName: nameof(ZalrolinBackupDatabase));
            }
            catch (Exception ex)
            {
                session.TraceException(ex);
                session.SendErrorMessage(ex.Message);
                return ActionResult.Failure;
            }

            session.TraceExit();
            return ActionResult.Success;
        }

        private static void BackupDatabase(IStorageProperties storageProperties, Session session)
        {
            session.TraceEnter();
            // The directory is created before the target path is built. For SQL Server the target
            // ignores this directory, but it is still created.
            CreateBackupTarget(session);
            string backupTarget = GetBackupTarget(storageProperties, session);
            storageProperties.Provider.Backup(backupTarget);
            session.TraceExit();
        }

        private static void CreateBackupTarget(Session session)
        {
            string backupDir = session.GetStrValue(BackupDir);

            if (!Directory.Exists(backupDir))
            {
                Directory.CreateDirectory(backupDir);
            }
        }

        /// <summary>
        /// Shared by backup and restore, so a restore finds the backup only if BackupDir and
        /// BackupFile hold the same values in both actions. For SQL Server the file name is passed
        /// unchanged. Otherwise, BackupDir "C:\Backup" and BackupFile "db.bak" give
        /// "C:\Backup\db.bak". An absolute BackupFile is returned as is by Path.Combine.
        /// </summary>
        private static string GetBackupTarget(IStorageProperties storageProperties, Session session)
        {
            string backupDir = session.GetStrValue(BackupDir);
            string backupFile = session.GetStrValue(BackupFile);

            if (storageProperties.Provider is SqlServerProvider)
            {
                return backupFile;
            }

            return Path.Combine(backupDir, backupFile);
        }

        private static void DeleteZalrolinDbFileStorage(string installDir)
        {
            // Fixed file name, looked for only directly in the install folder root.
            const string zalrolinDbFileStorageName = "ZalrolinDbFileStorage.zalrolin";

            var zalrolinDbFileStorage = Path.Combine(installDir, zalrolinDbFileStorageName);

            if (File.Exists(zalrolinDbFileStorage))
            {
                File.Delete(zalrolinDbFileStorage);
            }
        }

        [CustomAction]
        public static ActionResult ZalrolinUpgradeDatabase(Session session)
        {
            session.TraceEnter();
            session.SendActionStart("Upgrading ZALROLIN database", actionName: nameof(ZalrolinUpgradeDatabase));

            string installationPackageDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string[] files = Directory.GetFiles(installationPackageDirectory, "*.*", SearchOption.AllDirectories);
            foreach (var filePath in files)
            {
                var dbFile = new FileInfo(filePath);
                session.Log("ZalrolinUpgradeDatabase contain file - {0}", dbFile.FullName);
            }

            try
            {
                var installDir = session.GetStrValue(InstallDir);

                // Upgrade starts from the persisted properties, so create, or an earlier install,
                // must have saved them.
                var storageProperties = ReadStorageProperties(installDir);
                UpgradeDatabase(storageProperties, installDir, session);

                // The properties are written back only after the upgrade returns. A failed upgrade
                // leaves the persisted file as it was read.
                SaveStorageProperties(storageProperties, installDir);

                session.SendMessage(message: "Upgrade ZALROLIN database is done", actionName: nameof(ZalrolinUpgradeDatabase));
            }
            catch (Exception ex)
            {
                session.TraceException(ex);
                session.SendErrorMessage(ex.Message);
                return ActionResult.Failure;
            }

            session.TraceExit();
            return ActionResult.Success;
        }

        private static void SaveStorageProperties(IStorageProperties storageProperties, string installDir)
        {
            PersistentStorageProperties.Save(storageProperties, installDir, true);
        }

        private static IStorageProperties ReadStorageProperties(string installDir)
        {
            return PersistentStorageProperties.Read(installDir, storageInstancesActivator: null);
        }

        private static void UpgradeDatabase(IStorageProperties storageProperties, string installDir, Session session)
        {
            session.TraceEnter();
            session.Trace("install dir = " + installDir);

            // This is set again here because the upgrade can run as its own action without
            // ZalrolinCreateDatabase having set it.
            Ixdavan.Infra.IO.FileSystem.IxdavanEnvironment.InstallDirectory = installDir;

            var storageConfiguration = StorageConfigurationFactory.CreateZalrolinInstance();
            storageConfiguration.EnableStorageProperties = true;
            try
            {
                // A cluster node upgrades only the schema. Every other install runs the full
                // storage upgrade.
                if (IsClusterMode(session))
                {
                    session.Log("UpgradeDatabase - In Cluster Mode - Upgrading only the schema");
                    storageConfiguration.UpgradeSchema(storageProperties);
                }
                else
                {
                    session.Log("UpgradeDatabase - Upgrading storage");
                    storageConfiguration.UpgradeStorage(storageProperties);
                }
            }
            catch (Exception ex)
            {
                session.TraceException(ex);
                // The wrapper's generic message is what ZalrolinUpgradeDatabase shows through
                // SendErrorMessage, while the real error is in the trace and in the inner
                // exception.
                throw new Exception("Database upgrade encountered an error -  see logs for more details.", ex);
            }

            session.TraceExit();
        }

        [CustomAction]
        public static ActionResult ZalrolinRestoreDatabase(Session session)
        {
            session.TraceEnter();
            session.SendActionStart("Reverting ZALROLIN database upgrade", actionName: nameof(ZalrolinRestoreDatabase));

            // Short-circuit order matters. In cluster mode the availability-group check, which
            // reads the persisted properties, is not run. Either case skips the restore and still
            // reports Success.
            if (IsClusterMode(session) || IsDatabasePartOfAnAvailabilityGroup(session))
            {
                session.Log("Database will not be restored");
                session.TraceExit();
                return ActionResult.Success;
            }

            string installationPackageDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string[] files = Directory.GetFiles(installationPackageDirectory, "*.*", SearchOption.AllDirectories);
            foreach (var filePath in files)
            {
                var dbFile = new FileInfo(filePath);
                session.Log("ZalrolinRestoreDatabase contain file - {0}", dbFile.FullName);
            }

            try
            {
                var installDir = session.GetStrValue(InstallDir);
                var storageProperties = ReadStorageProperties(installDir);

                storageProperties.Provider.ProgressMessage += (_, msg) =>
                {
                    var message = string.Format($"Restore database : " + msg);
                    session.SendMessage(message, actionName: nameof(ZalrolinRestoreDatabase));
                };

                // Same target rule as the backup, so SQL Server restores from the bare BackupFile
                // and the other providers from BackupDir combined with BackupFile.
                string backupTarget = GetBackupTarget(storageProperties, session);
                storageProperties.Provider.Restore(backupTarget, RestoreType.WithReset);
                session.SendMessage(message: "Restore ZALROLIN database is done", actionName: nameof(ZalrolinRestoreDatabase));
            }
            catch (Exception ex)
            {
                session.TraceException(ex);
                session.SendErrorMessage(ex.Message);
                return ActionResult.Failure;
            }

            session.TraceExit();
            return ActionResult.Success;
        }

        [CustomAction]
        public static ActionResult ZalrolinRemoveDatabase(Session session)
        {
            session.TraceEnter();
            session.Log(nameof(ZalrolinRemoveDatabase) + "- Start");

            session.SendActionStart("Removing ZALROLIN database", actionName: nameof(ZalrolinRemoveDatabase));

            string installationPackageDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string[] files = Directory.GetFiles(installationPackageDirectory, "*.*", SearchOption.AllDirectories);
            foreach (var filePath in files)
            {
                var dbFile = new FileInfo(filePath);
                session.Log("ZalrolinRemoveDatabase contain file - {0}", dbFile.FullName);
            }

            try
            {
                // Set before any branch, so RemoveSensitiveData runs with the install directory
                // set on every path below.
                Ixdavan.Infra.IO.FileSystem.IxdavanEnvironment.InstallDirectory = session.GetStrValue(InstallDir);

                // Slim uninstall for a cluster node: only the file system key is removed. The
                // database and the persisted storage properties are left in place.
                if (IsClusterMode(session))
                {
                    RemoveSensitiveData(session);
                    session.Log("ZalrolinRemoveDatabase - InClusterMode - Performing  Slim uninstall - skip remove database");
                    session.SendMessage(message: "Performing Slim uninstall - skip remove ZALROLIN database", actionName: nameof(ZalrolinRemoveDatabase));
                    return ActionResult.Success;
                }

                // Reads the persisted properties to ask the provider. An availability-group
                // database is kept, and only the key is removed.
                if (IsDatabasePartOfAnAvailabilityGroup(session))
                {
                    RemoveSensitiveData(session);
                    session.Log("ZalrolinRemoveDatabase - DatabasePartOfAnAvailabilityGroup - skip remove database");
                    session.SendMessage(message: "Skip remove ZALROLIN database - Database is part of an availability group", actionName: nameof(ZalrolinRemoveDatabase));
                    return ActionResult.Success;
                }

                var installDir = session.GetStrValue(InstallDir);
                // The database is removed before the key. If RemoveDatabase throws, the key
                // removal is skipped and the action fails.
                RemoveDatabase(session, installDir);
                RemoveSensitiveData(session);

                session.SendMessage(message: "Remove ZALROLIN database is done", actionName: nameof(ZalrolinRemoveDatabase));
            }
            catch (Exception ex)
            {
                // Message and stack trace are logged directly, in addition to the trace.
                session.Log("ZalrolinRemoveDatabase - Error - Message = " + ex.Message + ", StackTrace= " + ex.StackTrace);
                session.TraceException(ex);
                session.SendErrorMessage(ex.Message);
                return ActionResult.Failure;
            }

            session.TraceExit();
            return ActionResult.Success;
        }

        private static bool IsDatabasePartOfAnAvailabilityGroup(Session session)
        {
            var installDir = session.GetStrValue(InstallDir);
            // Reads the persisted properties on every call. Errors reading them surface as
            // exceptions from here.
            var storageProperties = ReadStorageProperties(installDir);

            bool isPartOfAnAvailabilityGroup = storageProperties.Provider.IsPartOfAnAvailabilityGroup();
            session.Log($"isPartOfAnAvailabilityGroup = {isPartOfAnAvailabilityGroup}");

            return isPartOfAnAvailabilityGroup;
        }

        private static void RemoveSensitiveData(Session session)
        {
            session.SendMessage("Removing file system key", actionName: nameof(RemoveSensitiveData));

            try
            {
                // Failures are reported as an installer message with the full exception text and
                // then swallowed, so the caller always continues.
                SensitiveDataFactory.BuildFileSystemKeyRemover().Remove();

                session.SendMessage("Removing file system key completed", actionName: nameof(RemoveSensitiveData));
            }
            catch (Exception e)
            {
                session.SendMessage($"Failed to remove file system key with exception: {e}", actionName: nameof(RemoveSensitiveData));
            }
        }

        public static void RemoveDatabase(Session session, string installDir)
        {
            session.TraceEnter();

            // Removal uses the persisted properties, so the type check below reflects what was
            // saved, not the current DbType property.
            var storageProperties = ReadStorageProperties(installDir);

            // For LocalDB the service must be running, or able to start, before deletion.
            // Otherwise the action stops with the properties still persisted.
            if (DbTypeIsLocalDb(storageProperties) && !EnsureLocalDbServiceIsAvailable(session))
            {
                throw new Ixdavan.Infra.IxdavanException($"delete storage failed - Embedded DB service is inaccessible, storage properties = {storageProperties}");
            }

            var storageConfiguration = StorageConfigurationFactory.CreateZalrolinInstance();
            session.Log("delete storage started");
            storageConfiguration.DeleteStorage(installDir, storageProperties);

            session.Log("RemoveDatabase - Clear storage properties started");
            // The persisted properties are cleared only after DeleteStorage succeeds. If the
            // delete throws, they remain for a later attempt.
            PersistentStorageProperties.Clear(installDir);

            session.TraceExit();
        }

        private static bool EnsureLocalDbServiceIsAvailable(Session session)
        {
            session.Log("EnsureLocalDbServiceIsAvailable - started");
            var serviceName = session.GetStrValue(LocalDbServiceName);
            // The service name comes from the LocalDbServiceName property. Each async call below
            // is blocked on with Result.
            var serviceController = new IxdavanServiceController(serviceName);
            if (serviceController.IsServiceExists().Result)
            {
                session.Log("EnsureLocalDbServiceIsAvailable - service exists");
                if (serviceController.IsServiceRunning().Result)
                {
                    session.Log("EnsureLocalDbServiceIsAvailable - service is running");
                    return true;
                }

                session.Log("EnsureLocalDbServiceIsAvailable - starting service");
                // Returns the start result. The callback logs unexpected start errors, and the
                // null-conditional access keeps it working when no exception object is passed.
                return serviceController.StartServiceAsync((e) => session.Log("IxdavanServiceController::StartServiceAsync() - Unexpected error - Message = " + e?.Message + Environment.NewLine + "Start Trace = " + e?.StackTrace)).Result;
            }

            session.Log("EnsureLocalDbServiceIsAvailable - service NOT exists");
            // A missing service gives false, which makes RemoveDatabase throw for LocalDB.
            return false;
        }

        private static bool DbTypeIsLocalDb(IStorageProperties storageProperties)
        {
            // Decided by the runtime type of the provider, so only SqlServerLocalDbProvider and
            // its subclasses count.
            return storageProperties.Provider is SqlServerLocalDbProvider;
        }
    }
}
