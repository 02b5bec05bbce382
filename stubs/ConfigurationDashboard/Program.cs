// Stands in for the Virtual Manager's configuration dashboard, which the diagnostics tool starts for
// reconfiguration ("Database" as argument: SQL Server credentials): it records each start, its arguments and
// working directory, in dashboard-runs.txt beside it, and exits.
using System;
using System.IO;

namespace Stubs.ConfigurationDashboard
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dashboard-runs.txt"),
                $"{DateTime.Now:O} [{string.Join(" ", args)}] in {Environment.CurrentDirectory}{Environment.NewLine}");
        }
    }
}
