using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Xunit;

namespace zgrep.Tests
{
    public class ZgrepTests : IDisposable
    {
        private readonly string m_dir = Path.Combine(Path.GetTempPath(), "zgrep-" + Guid.NewGuid());

        public ZgrepTests()
        {
            Directory.CreateDirectory(Path.Combine(m_dir, "sub"));
            File.WriteAllText(Path.Combine(m_dir, "a.log"), "Hello World\nfoo bar\nHELLO again\n");
            WriteGz(Path.Combine(m_dir, "b.log.gz"), "hello gz\nnothing\n");
            WriteGz(Path.Combine(m_dir, "sub", "c.gz"), "deep hello\nzip 42\n");
        }

        public void Dispose() => Directory.Delete(m_dir, true);

        private static void WriteGz(string path, string text)
        {
            using (var gz = new GZipStream(File.Create(path), CompressionMode.Compress))
            using (var writer = new StreamWriter(gz))
            {
                writer.Write(text);
            }
        }

        private string[] Run(params string[] args)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "zgrep.exe");
            var info = new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", args.Select(a => "\"" + a + "\"")))
            {
                WorkingDirectory = m_dir,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            using (var process = Process.Start(info))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.StandardError.ReadToEnd();
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
                return output.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            }
        }

        [Theory]
        [InlineData("-i|hello|*.log*", "./a.log:HELLO again|./a.log:Hello World|./b.log.gz:hello gz")]
        [InlineData("hello|*.log*", "./b.log.gz:hello gz")]
        [InlineData("-v|-i|hello|*.log*", "./a.log:foo bar|./b.log.gz:nothing")]
        [InlineData("-E|^[fn]o|*.log*", "./a.log:foo bar|./b.log.gz:nothing")]
        [InlineData("-E|-i|^HELLO [GW]|*.log*", "./a.log:Hello World|./b.log.gz:hello gz")]
        [InlineData("-E|[0-9]+$|sub\\*.gz", "zip 42")]
        [InlineData("deep|ROOT\\sub\\*.gz", "deep hello")]
        public void SearchesPlainAndGzFiles(string args, string expected)
        {
            string root = "\\" + m_dir.TrimStart('/').Replace('/', '\\');
            var lines = Run(args.Replace("ROOT", root).Split('|'));

            Assert.Equal(expected.Split('|'), lines.OrderBy(l => l, StringComparer.Ordinal).ToArray());
        }

        [Fact]
        public void UnknownOptionPrintsUsage()
        {
            var lines = Run("-x", "hello", "*.log");

            Assert.Equal("unrecognized parameter -x", lines[0]);
            Assert.StartsWith("usage: zgrep", lines[1]);
            Assert.DoesNotContain(lines, l => l.Contains("Hello"));
        }
    }
}
