using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Vim25Api;
using Xunit;

namespace VCenterConnectionLayer.Tests
{
    public class GuestOperationTests : IClassFixture<VCenterFixture>
    {
        private static readonly ManagedObjectReference s_vm = new ManagedObjectReference { type = "VirtualMachine", Value = "vm-52" };
        private static readonly GuestAuthentication s_auth = new NamePasswordAuthentication { username = "root", password = "Guest-db01" };

        private readonly Basics m_basics;

        public GuestOperationTests(VCenterFixture vcenter)
        {
            m_basics = vcenter.Connect();
        }

        [Fact]
        public void UploadsListsAndReadsBackAFileAndRunsAProgram()
        {
            byte[] script = Encoding.ASCII.GetBytes("echo started > started.txt\nexit 3\n");
            m_basics.MakeDirectory(s_vm, s_auth, "/opt/tools", true);
            string uploadUrl = m_basics.BeginUploadFile(s_vm, s_auth, "/opt/tools/run.sh", new GuestPosixFileAttributes(), script.Length, false);
            using (var client = new WebClient())
            {
                client.UploadData(uploadUrl, "PUT", script);
                Assert.Equal(script, client.DownloadData(m_basics.BeginDownloadFile(s_vm, s_auth, "/opt/tools/run.sh").url));
            }
            var listed = Assert.Single(m_basics.ListFiles(s_vm, s_auth, "/opt/tools", null, null, null).files);
            Assert.Equal("run.sh", listed.path);
            Assert.Equal(script.Length, listed.size);

            long pid = m_basics.RunProcess(s_vm, s_auth, "/bin/sh", "run.sh", "/opt/tools");
            var process = m_basics.GetProcess(s_vm, s_auth, pid);
            for (int i = 0; i < 100 && process.exitCode == null; i++)
            {
                Thread.Sleep(100);
                process = m_basics.GetProcess(s_vm, s_auth, pid);
            }
            Assert.Equal(3, process.exitCode);
            Assert.Equal("root", process.owner);
            Assert.Equal($"process {pid + 1} was not found on vm vm-52", Assert.Throws<System.Exception>(() => m_basics.GetProcess(s_vm, s_auth, pid + 1)).Message);
            Assert.Equal(new[] { "run.sh", "started.txt" }, m_basics.ListFiles(s_vm, s_auth, "/opt/tools", null, null, null).files.Select(f => f.path));
        }
    }
}
