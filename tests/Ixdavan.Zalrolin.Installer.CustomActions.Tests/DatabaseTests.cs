using System;
using System.IO;
using System.Linq;
using Ixdavan.Infra.IO.FileSystem;
using Ixdavan.Infra.Storage.Configuration;
using Ixdavan.Infra.Storage.Configuration.Providers.SqlServer;
using Microsoft.Deployment.WindowsInstaller;
using Xunit;
using ZalrolinCA;

namespace Ixdavan.Zalrolin.Installer.CustomActions.Tests
{
    public class DatabaseTests
    {
        private readonly string m_installDir = Installer.NewFolder("install");
        private readonly string m_server = "sql-" + Guid.NewGuid().ToString("N").Substring(0, 8);

        internal static Session CreateSession(string installDir, params string[] properties)
        {
            var common = new[]
            {
                "InstallDir=" + installDir, "IsClusterMode=0", "ClusterName=", "ClusterIP=", "ZalrolinRoleName=", "ZalrolinRoleIP=",
                "ExistingStoragePropertiesLocation=NONE", "SeedVc=", "SeedVcd=", "SeedScvmm=", "SeedAws=", "SeedAzure=",
            };
            return Installer.Deferred(InstallRunMode.Scheduled, common.Where(c => !properties.Any(p => p.StartsWith(c.Substring(0, c.IndexOf('=') + 1)))).Concat(properties).ToArray());
        }

        private Session SqlServerSession(string installDir, params string[] properties)
        {
            return CreateSession(installDir, new[] { "DbType=sqlserver", "ServerName=" + m_server, "IsWinAuth=0", "UserName=sa", "Password=\"p;w\"" }.Concat(properties).ToArray());
        }

        [Theory]
        [InlineData("a;b;", "a;;b;;")]
        [InlineData("ab", "ab")]
        public void ValidatePassword_DoublesEverySemicolon(string password, string validated)
        {
            var session = Installer.Immediate("SQLPASSWORD=" + password);

            Assert.Equal(ActionResult.Success, DatabaseCustomActions.ValidatePassword(session));
            Assert.Equal(validated, session["SQLPASSWORD"]);
        }

        [Fact]
        public void CreateTimestamp_SetsTheTimeOfTheCall()
        {
            var session = Installer.Immediate();

            Assert.Equal(ActionResult.Success, DatabaseCustomActions.CreateTimestamp(session));

            var created = DateTime.ParseExact(session["ZalrolinTimestamp"], "yyyy-MM-dd_HH-mm-ss", null);
            Assert.InRange(DateTime.Now - created, TimeSpan.Zero, TimeSpan.FromMinutes(1));
        }

        [Fact]
        public void CreateDatabase_OnSqlServer_CreatesTheNextFreeDatabaseAndSavesItsProperties()
        {
            var otherInstallDir = Installer.NewFolder("install");
            Assert.Equal(ActionResult.Success, DatabaseCustomActions.ZalrolinCreateDatabase(SqlServerSession(otherInstallDir)));

            Assert.Equal(ActionResult.Success, DatabaseCustomActions.ZalrolinCreateDatabase(SqlServerSession(m_installDir, "SeedVcd=\" seed \"")));

            var properties = (StorageProperties)PersistentStorageProperties.Read(m_installDir);
            Assert.IsType<SqlServerProvider>(properties.Provider);
            Assert.True(properties.Provider.Exists());
            Assert.Equal(("zalrolin_db_1", "sa", "p;w"), (properties.Database, properties.UserName, properties.Password));
            Assert.Equal(32, File.ReadAllBytes(Path.Combine(m_installDir, "FileSystemKey.dat")).Length);
        }

        [Fact]
        public void BackupAndRestoreDatabase_BringBackTheDatabaseFromTheBackupFile()
        {
            DatabaseCustomActions.ZalrolinCreateDatabase(SqlServerSession(m_installDir));
            var backup = new[] { "BackupDir=" + Path.Combine(m_installDir, "backup"), "BackupFile=zalrolin.bak" };
            Assert.Equal(ActionResult.Success, DatabaseCustomActions.ZalrolinBackupDatabase(SqlServerSession(m_installDir, backup)));
            PersistentStorageProperties.Read(m_installDir).Provider.Delete();

            Assert.Equal(ActionResult.Success, DatabaseCustomActions.ZalrolinRestoreDatabase(SqlServerSession(m_installDir, backup)));

            Assert.True(PersistentStorageProperties.Read(m_installDir).Provider.Exists());
        }

        [Fact]
        public void RestoreDatabase_WithoutItsBackupFile_Fails()
        {
            DatabaseCustomActions.ZalrolinCreateDatabase(SqlServerSession(m_installDir));

            var result = DatabaseCustomActions.ZalrolinRestoreDatabase(SqlServerSession(m_installDir, "BackupDir=" + m_installDir, "BackupFile=missing.bak"));

            Assert.Equal(ActionResult.Failure, result);
        }

        [Fact]
        public void UpgradeDatabase_UpgradesTheSavedDatabase()
        {
            DatabaseCustomActions.ZalrolinCreateDatabase(SqlServerSession(m_installDir));

            Assert.Equal(ActionResult.Success, DatabaseCustomActions.ZalrolinUpgradeDatabase(SqlServerSession(m_installDir)));
            Assert.Equal(ActionResult.Failure, DatabaseCustomActions.ZalrolinUpgradeDatabase(SqlServerSession(Installer.NewFolder("empty"))));
        }

        [Fact]
        public void RemoveDatabase_DropsTheDatabaseAndClearsItsProperties()
        {
            DatabaseCustomActions.ZalrolinCreateDatabase(SqlServerSession(m_installDir));
            var provider = PersistentStorageProperties.Read(m_installDir).Provider;

            Assert.Equal(ActionResult.Success, DatabaseCustomActions.ZalrolinRemoveDatabase(SqlServerSession(m_installDir)));

            Assert.False(provider.Exists());
            Assert.False(PersistentStorageProperties.Exists(m_installDir));
        }

        [Fact]
        public void RemoveDatabase_OfLocalDbWithoutItsService_FailsAndKeepsTheDatabase()
        {
            DatabaseCustomActions.ZalrolinCreateDatabase(CreateSession(m_installDir, "DbType=localdb"));

            var result = DatabaseCustomActions.ZalrolinRemoveDatabase(CreateSession(m_installDir, "LocalDbServiceName=NoSuchService"));

            Assert.Equal(ActionResult.Failure, result);
            Assert.True(PersistentStorageProperties.Read(m_installDir).Provider.Exists());
            PersistentStorageProperties.Read(m_installDir).Provider.Delete();
        }

        [Fact]
        public void CreateAndRemoveDatabase_InClusterMode_JoinTheClusterAndKeepTheSharedDatabase()
        {
            var cluster = Directory.CreateDirectory(Path.Combine(Installer.Root, "standin", "FailoverCluster", "zcluster")).FullName;
            var session = SqlServerSession(m_installDir, "IsClusterMode=1", "ClusterName=zcluster", "ClusterIP=127.0.0.2", "ZalrolinRoleName=zrole",
                "ZalrolinRoleIP=127.0.0.3", "ExistingStoragePropertiesLocation=" + m_installDir, "DbName=existing_db", "SeedVc=seed");

            Assert.Equal(ActionResult.Success, DatabaseCustomActions.ZalrolinCreateDatabase(session));

            Assert.Equal("127.0.0.3", File.ReadAllText(Path.Combine(cluster, "zrole")));
            var properties = (StorageProperties)PersistentStorageProperties.Read(m_installDir);
            Assert.Equal("existing_db", properties.Database);
            Assert.False(properties.Provider.Exists());
            Assert.True(File.Exists(Path.Combine(m_installDir, "FileSystemKey.dat")));

            IxdavanEnvironment.InstallDirectory = Installer.Root;
            Assert.Equal(ActionResult.Success, DatabaseCustomActions.ZalrolinRemoveDatabase(SqlServerSession(m_installDir, "IsClusterMode=1")));
            Assert.False(File.Exists(Path.Combine(m_installDir, "FileSystemKey.dat")));
            Assert.True(PersistentStorageProperties.Exists(m_installDir));
        }
    }
}
