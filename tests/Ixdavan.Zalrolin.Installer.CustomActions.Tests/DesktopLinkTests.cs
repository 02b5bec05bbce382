using System;
using System.IO;
using Microsoft.Deployment.WindowsInstaller;
using Xunit;
using LinkActions = ZalrolinLinkCA.CustomActions;

namespace Ixdavan.Zalrolin.Installer.CustomActions.Tests
{
    public class DesktopLinkTests
    {
        [Fact]
        public void AddAndRemoveDesktopLink_WriteAndDeleteTheShortcutToTheWebAddress()
        {
            var session = Installer.Deferred(InstallRunMode.Scheduled, "INSTALLFOLDER=/opt/zalrolin", "IPADDRESS=127.0.0.1", "HTTPSPORT=9669");
            var link = Path.Combine(Environment.GetEnvironmentVariable("XDG_DESKTOP_DIR"), "Ixdavan Virtual Replication.url");

            Assert.Equal(ActionResult.Success, LinkActions.AddZalrolinDesktopLinkCA(session));
            var content = File.ReadAllText(link);
            Assert.StartsWith("[InternetShortcut] \r\n URL=https://127.0.0.1:9669/zalrolin \r\n IconIndex=0 \r\n IconFile=/opt/zalrolin", content);

            Assert.Equal(ActionResult.Success, LinkActions.RemoveZalrolinDesktopLinkCA(Installer.Immediate()));
            Assert.False(File.Exists(link));
        }
    }
}
