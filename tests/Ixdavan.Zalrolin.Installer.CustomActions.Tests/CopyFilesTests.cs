using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using Microsoft.Deployment.WindowsInstaller;
using Xunit;
using CopyFilesActions = Ixdavan.Zalrolin.Installer.CustomActions.CopyFiles.CustomActions;

namespace Ixdavan.Zalrolin.Installer.CustomActions.Tests
{
    public class CopyFilesTests
    {
        private readonly string m_source = Installer.NewFolder("source");

        public CopyFilesTests()
        {
            File.WriteAllText(Path.Combine(m_source, "a.dll"), "a");
            File.WriteAllText(Path.Combine(m_source, "b.txt"), "b");
            Directory.CreateDirectory(Path.Combine(m_source, "sub", "empty"));
            File.WriteAllText(Path.Combine(m_source, "sub", "c.dll"), "c");
        }

        [Fact]
        public void CreateUniqueName_SetsTheTimeOfTheCallAsTheNameProperty()
        {
            var session = Installer.Immediate();

            Assert.Equal(ActionResult.Success, CopyFilesActions.CreateUniqueName(session));

            var created = DateTime.ParseExact(session["CopyFilesUniqueName"], "yyyy-MM-dd_hh-mm-ss-tt", CultureInfo.CurrentCulture);
            Assert.InRange(DateTime.Now - created, TimeSpan.Zero, TimeSpan.FromMinutes(1));
        }

        [Fact]
        public void CopyFiles_FromItsProperty_CopiesTheMatchingFilesOfEveryFolder()
        {
            var target = Path.Combine(Installer.NewFolder("target"), "copy");
            var session = Installer.Immediate($"CopyFiles=Source={m_source};Target={target};Files=*.dll;UIMode=No");

            Assert.Equal(ActionResult.Success, CopyFilesActions.CopyFiles(session));

            Assert.Equal("c", File.ReadAllText(Path.Combine(target, "sub", "c.dll")));
            Assert.True(File.Exists(Path.Combine(target, "a.dll")));
            Assert.False(File.Exists(Path.Combine(target, "b.txt")));
            Assert.True(File.Exists(Path.Combine(m_source, "a.dll")));
        }

        [Fact]
        public void CopyFiles_WithoutFiles_Fails()
        {
            var session = Installer.Deferred(InstallRunMode.Scheduled, $"Source={m_source}", $"Target={m_source}-copy", "UIMode=No");

            Assert.Equal(ActionResult.Failure, CopyFilesActions.CopyFiles(session));
            Assert.False(Directory.Exists(m_source + "-copy"));
        }

        [Fact]
        public void MoveFiles_FromCustomActionData_MovesTheWholeFolder()
        {
            var target = Path.Combine(Installer.NewFolder("target"), "moved");
            var session = Installer.Deferred(InstallRunMode.Scheduled, $"Source={m_source}", $"Target={target}", "UIMode=No");

            Assert.Equal(ActionResult.Success, CopyFilesActions.MoveFiles(session));

            Assert.False(Directory.Exists(m_source));
            Assert.Equal("b", File.ReadAllText(Path.Combine(target, "b.txt")));
            Assert.Equal("c", File.ReadAllText(Path.Combine(target, "sub", "c.dll")));
        }

        [Fact]
        public void DeleteFiles_DeletesTheMatchingFilesAndTheFoldersLeftEmpty()
        {
            var session = Installer.Deferred(InstallRunMode.Rollback, $"Target={m_source}", "Files=*.dll", "UIMode=No");

            Assert.Equal(ActionResult.Success, CopyFilesActions.DeleteFiles(session));

            Assert.Equal(new[] { Path.Combine(m_source, "b.txt") }, Directory.GetFileSystemEntries(m_source));
        }

        [Fact]
        public void DeleteFiles_AFileStaysInUse_Fails()
        {
            // A file with another mounted over it cannot be unlinked (EBUSY), like a file in use.
            var inUse = Path.Combine(m_source, "sub", "c.dll");
            Run("mount", $"--bind {Path.Combine(m_source, "b.txt")} {inUse}");
            try
            {
                var session = Installer.Deferred(InstallRunMode.Rollback, $"Target={m_source}", "Files=*.dll", "UIMode=No");

                Assert.Equal(ActionResult.Failure, CopyFilesActions.DeleteFiles(session));

                Assert.True(File.Exists(inUse));
                Assert.False(Directory.Exists(Path.Combine(m_source, "sub", "empty")));
            }
            finally
            {
                Run("umount", inUse);
            }
        }

        private static void Run(string command, string arguments)
        {
            using (var process = Process.Start(new ProcessStartInfo(command, arguments) { UseShellExecute = false }))
            {
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
            }
        }
    }
}
