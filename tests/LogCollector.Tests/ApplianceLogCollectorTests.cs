using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using LogCollector.Abstract;
using LogCollector.Exceptions;
using Xunit;

namespace LogCollector.Tests
{
    public class ApplianceLogCollectorTests : IDisposable
    {
        private readonly string m_root = Path.Combine(Path.GetTempPath(), "containers-" + Guid.NewGuid());
        private readonly DateTime m_now = new DateTime(2024, 5, 1, 12, 0, 0, DateTimeKind.Utc);
        private readonly IApplianceLogCollector m_collector;

        public ApplianceLogCollectorTests()
        {
            WriteLog("app1", "old.log", "old lines", -10);
            WriteLog("app1", "mid.log", "mid lines", -5);
            WriteLog("app1", Path.Combine("rotated", "new.log"), "new lines", -1);
            WriteLog("app2", "only.log", "app2 lines", -2);
            Directory.CreateDirectory(Path.Combine(m_root, "app0"));
            m_collector = ApplianceLogCollector.Create(m_root);
        }

        public void Dispose() => Directory.Delete(m_root, true);

        private void WriteLog(string app, string name, string text, int hoursAgo)
        {
            string path = Path.Combine(m_root, app, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            File.SetLastWriteTimeUtc(path, m_now.AddHours(hoursAgo));
        }

        private async Task<Guid> PrepareAndWait(LogCollectionQuery query)
        {
            Guid id = await m_collector.PrepareLogsForCollection(query);
            for (int i = 0; i < 200 && !await m_collector.CheckStatus(id); i++)
            {
                await Task.Delay(50);
            }
            Assert.True(await m_collector.CheckStatus(id));
            return id;
        }

        [Fact]
        public async Task ListsApplicationsAndStats()
        {
            Assert.Equal(new[] { "app0", "app1", "app2" }, await m_collector.GetLoggingApplications());

            var stats = (await m_collector.GetLoggingApplicationsStats()).OrderBy(s => s.ApplicationName).ToArray();
            Assert.Equal(LoggingApplicationStats.Empty() with { ApplicationName = "app0" }, stats[0]);
            Assert.Equal("app1", stats[1].ApplicationName);
            Assert.Equal(m_now.AddHours(-10).ToLocalTime(), stats[1].HasLogsSince);
            Assert.Equal(m_now.AddHours(-1).ToLocalTime(), stats[1].HasLogsUntil);
            Assert.Equal(Convert.ToDecimal(27 / 1024f / 1024f), stats[1].LogsSizeInMb);
        }

        [Fact]
        public async Task CollectsFilesWhoseWriteWindowOverlapsTheQuery()
        {
            var query = new LogCollectionQuery(new[] { "app1", "app2" }, m_now.AddHours(-3), m_now.AddHours(-2.5));

            Guid id = await PrepareAndWait(query);

            var files = await m_collector.GetBundleInfo(id);
            Assert.Equal(new[] { "app1/new.log", "app2/only.log" },
                files.Select(f => f.ApplicationName + "/" + Path.GetFileName(f.Path)).OrderBy(n => n).ToArray());
            var newLog = files.Single(f => f.ApplicationName == "app1");
            Assert.Equal(9m, newLog.SizeInBytes);
            Assert.Equal(m_now.AddHours(-1), newLog.LastWriteTimeUtc);

            FileStream stream = m_collector.DownloadFile(id, newLog.LogFileId);
            Assert.Equal("new lines", new StreamReader(stream).ReadToEnd());

            m_collector.FinishCollecting(id);
            Assert.False(stream.CanRead);
            Assert.False(await m_collector.CheckStatus(id));
            Assert.Empty(await m_collector.GetBundleInfo(id));
        }

        [Fact]
        public async Task UnknownCollectionOrFileIsRefused()
        {
            Guid id = await PrepareAndWait(new LogCollectionQuery(new[] { "app2" }, m_now.AddHours(-3), m_now));

            Assert.Throws<CollectionNotFoundException>(() => m_collector.DownloadFile(Guid.NewGuid(), Guid.NewGuid()));
            Assert.Throws<FileNotFoundInCollectionException>(() => m_collector.DownloadFile(id, Guid.NewGuid()));
            await Assert.ThrowsAsync<ArgumentOutOfRangeException>(() => m_collector.PrepareLogsForCollection(new LogCollectionQuery(new[] { "app2" }, m_now, m_now)));
        }
    }
}
