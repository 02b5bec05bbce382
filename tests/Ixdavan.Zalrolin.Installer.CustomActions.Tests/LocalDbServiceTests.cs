using System;
using System.IO;
using Ixdavan.Infra.Storage.Configuration;
using Microsoft.Deployment.WindowsInstaller;
using Xunit;
using ZalrolinCA;
using LocalDbActions = LocalDBService.CustomActions;

namespace Ixdavan.Zalrolin.Installer.CustomActions.Tests
{
    public class LocalDbServiceTests
    {
        private readonly string m_localDbService = "localdb-" + Guid.NewGuid().ToString("N").Substring(0, 8);

        [Fact]
        public void CleanLocalDbRollback_StartsTheServiceRemovesTheDatabaseAndDeletesTheInstance()
        {
            var installDir = Installer.NewFolder("install");
            DatabaseCustomActions.ZalrolinCreateDatabase(DatabaseTests.CreateSession(installDir, "DbType=localdb"));
            var provider = PersistentStorageProperties.Read(installDir).Provider;
            Installer.InstallService(m_localDbService, "Stopped");

            var session = Installer.Deferred(InstallRunMode.Rollback, "InstallDir=" + installDir, "LocalDbServiceName=" + m_localDbService);
            Assert.Equal(ActionResult.Success, LocalDbActions.CleanLocalDbRollback(session));

            Assert.False(provider.Exists());
            Assert.False(PersistentStorageProperties.Exists(installDir));
            Assert.False(Directory.Exists(Path.Combine(Installer.Root, "standin", "SqlServer", "(localdb)_._ZalrolinLocalDb")));
            Assert.Contains("State=Running", Installer.ServiceFile(m_localDbService));
        }

        [Theory]
        [InlineData(true, ActionResult.Success)]
        [InlineData(false, ActionResult.Failure)]
        public void AddZalrolinServiceDependency_MakesTheServiceDependOnTheLocalDbService(bool installed, ActionResult expected)
        {
            var zalrolinService = "zalrolin-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            if (installed)
            {
                Installer.InstallService(zalrolinService, "Running");
            }
            var session = Installer.Immediate("ZalrolinServiceName=" + zalrolinService, "LocalDbServiceName=" + m_localDbService);

            Assert.Equal(expected, LocalDbActions.AddZalrolinServiceDependency(session));

            if (installed)
            {
                Assert.Contains("Dependencies=" + m_localDbService, Installer.ServiceFile(zalrolinService));
            }
        }
    }
}
