using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using Vim25Api;
using Xunit;

namespace VCenterConnectionLayer.Tests
{
    public class DiagnosticTests : IClassFixture<VCenterFixture>
    {
        private readonly Basics m_basics;

        public DiagnosticTests(VCenterFixture vcenter)
        {
            m_basics = vcenter.Connect();
        }

        [Fact]
        public void SavesTheLogBundleVCenterGeneratesForAHost()
        {
            var host = new ManagedObjectReference { type = "HostSystem", Value = "host-11" };
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".tgz");

            try
            {
                Assert.Equal(new[] { file }, m_basics.GetDiagnosticBundle(new Dictionary<ManagedObjectReference, string> { { host, file } }, null));

                var header = new byte[100];
                using (var tar = new GZipStream(File.OpenRead(file), CompressionMode.Decompress))
                {
                    tar.Read(header, 0, header.Length);
                }
                Assert.Equal("esx-esx01.lab.local/var/log/hostd.log", Encoding.ASCII.GetString(header).TrimEnd('\0'));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
