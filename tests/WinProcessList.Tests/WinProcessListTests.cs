using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace WinProcessList.Tests
{
    public class WinProcessListTests
    {
        [Fact]
        public void PrintsProcessLinesAndTotalCpu()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WinProcessList.exe");
            var info = new ProcessStartInfo("mono", "\"" + exe + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            string[] lines;
            using (var process = Process.Start(info))
            {
                lines = process.StandardOutput.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
            }

            var processLine = new Regex(@"^(.{30}) PID: (\d+) \t CPU: [0-9.]+% \t Mem: \d+ K$");
            Assert.Contains(lines, l => processLine.IsMatch(l) && processLine.Match(l).Groups[1].Value.TrimEnd() == "WinProcessList");
            Assert.Contains(lines, l => processLine.IsMatch(l) && int.Parse(processLine.Match(l).Groups[2].Value) == Process.GetCurrentProcess().Id);
            Assert.Matches(@"^Total CPU \d+ %\t Logical Processors " + Environment.ProcessorCount + "$", lines[lines.Length - 1]);
        }
    }
}
