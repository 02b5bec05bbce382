using System;
using System.IO;
using System.Linq;
using Ixdavan.Zalrolin.Common.LogCollection;
using Ixdavan.Zalrolin.Services.LogCollector.LogUpload;
using Xunit;

namespace LogCollectorGui.Tests
{
    [Collection("Gui")]
    public class UploadTests
    {
        private static readonly int s_ftpPort = Gui.FreePort();
        private static readonly int s_httpPort = Gui.FreePort();
        private static readonly int s_s3Port = Gui.FreePort();

        private static Gui Environment()
        {
            return new Gui(
                "t_LogUploadUsMirrorAddress=ftp://localhost:" + s_ftpPort,
                "t_LogUploadEmeaMirrorAddress=http://localhost:" + s_httpPort,
                "t_S3UploadServiceUrl=http://localhost:" + s_s3Port,
                "t_LogCollectionMaxUploadRetries=3");
        }

        private static string MakeBundle(string folder)
        {
            var bundle = Path.Combine(folder, "Ixdavan_SupportLogs_Acme.zip");
            var content = new byte[700 * 1024];
            new Random(7).NextBytes(content);
            File.WriteAllBytes(bundle, content);
            return bundle;
        }

        [Theory]
        [InlineData(LogBundleFtpSite.US, LogBundleUploadProtocol.StandardFTP, "incoming")]
        [InlineData(LogBundleFtpSite.Europe, LogBundleUploadProtocol.REST, "")]
        public void BundleArrivesWholeAtTheMirror(LogBundleFtpSite site, LogBundleUploadProtocol protocol, string remoteDir)
        {
            using (var gui = Environment())
            using (new LogUploadMirror.FtpUploadServer(s_ftpPort, Path.Combine(gui.Folder, "mirror"), "logupload", "<FTP_PASSWORD>"))
            using (new LogUploadMirror.HttpUploadServer(s_httpPort, Path.Combine(gui.Folder, "mirror"), "logupload", "<FTP_PASSWORD>"))
            {
                var bundle = MakeBundle(gui.Folder);
                ulong lastSent = 0;

                var uploaded = LogBundleUploadUtil.UploadBundle(bundle, site, protocol, (sent, length) => lastSent = sent);

                Assert.Equal(bundle, uploaded);
                Assert.Equal((ulong)new FileInfo(bundle).Length, lastSent);
                Assert.Equal(File.ReadAllBytes(bundle), File.ReadAllBytes(Path.Combine(gui.Folder, "mirror", remoteDir, Path.GetFileName(bundle))));
            }
        }

        [Fact]
        public void FtpUploadOfAnExistingNameGoesUnderTheNextNumber()
        {
            using (var gui = Environment())
            using (new LogUploadMirror.FtpUploadServer(s_ftpPort, Path.Combine(gui.Folder, "mirror"), "logupload", "<FTP_PASSWORD>"))
            {
                var bundle = MakeBundle(gui.Folder);
                LogBundleUploadUtil.UploadBundle(bundle, LogBundleFtpSite.US, LogBundleUploadProtocol.FTP, null);

                var uploaded = LogBundleUploadUtil.UploadBundle(bundle, LogBundleFtpSite.US, LogBundleUploadProtocol.FTP, null);

                Assert.Equal(Path.Combine(gui.Folder, "Ixdavan_SupportLogs_Acme1.zip"), uploaded);
                Assert.Equal(File.ReadAllBytes(bundle), File.ReadAllBytes(Path.Combine(gui.Folder, "mirror", "incoming", "Ixdavan_SupportLogs_Acme1.zip")));
            }
        }

        [Fact]
        public void BundleArrivesWholeInTheRegionsS3BucketUnderTheCase()
        {
            using (var gui = Environment())
            using (new S3Server.S3Server(s_s3Port, Path.Combine(gui.Folder, "s3"), "ixdavan-support-logs-emea"))
            {
                var bundle = MakeBundle(gui.Folder);

                var location = LogBundleUploadUtil.UploadBundleToS3(bundle, S3SupportedRegions.EMEA, null, 123456, "hash-of-key");

                var stored = Path.Combine(gui.Folder, "s3", "ixdavan-support-logs-emea", "123456", Path.GetFileName(bundle));
                Assert.Equal(File.ReadAllBytes(bundle), File.ReadAllBytes(stored));
                Assert.Equal("license-key-hash=hash-of-key", File.ReadAllLines(stored + ".metadata").Single());
                Assert.Equal("https://ixdavan-support-logs-emea.s3.eu-west-1.amazonaws.com/123456 " + Path.GetFileName(bundle), location.GetStringForCallHome());
            }
        }
    }
}
