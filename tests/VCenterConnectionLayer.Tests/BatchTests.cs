using System;
using System.IO;
using System.Threading.Tasks;
using Xunit;

namespace VCenterConnectionLayer.Tests
{
    public class BatchTests : IDisposable
    {
        private readonly Basics m_basics = new Basics("localhost", new BasicsConnector("BatchTests", "localhost"));
        private readonly string m_script = Path.GetTempFileName();

        [Fact]
        public void RunsABatchThatWritesMuchToStandardError()
        {
            File.WriteAllText(m_script, "head -c 200000 /dev/zero | tr '\\0' e >&2\necho done\n");

            var run = Task.Run(() => m_basics.RunBatch("/bin/sh", new[] { m_script }));

            Assert.True(run.Wait(TimeSpan.FromSeconds(60)));
        }

        public void Dispose()
        {
            File.Delete(m_script);
        }
    }
}
