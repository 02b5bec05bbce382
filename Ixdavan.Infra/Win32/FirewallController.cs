using System.Diagnostics;
using Ixdavan.Infra.Log;

namespace Ixdavan.Infra.Win32
{
    /// <summary>
    /// Asks Windows Firewall, through netsh, to let inbound TCP traffic reach the given ports.
    /// </summary>
    public class FirewallController
    {
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();
        private const string c_netshCommand = "netsh";

        private readonly string m_ruleName;

        public FirewallController(string ruleName)
        {
            m_ruleName = ruleName;
        }

        public void OpenPorts(int[] ports)
        {
            RunNetsh($"advfirewall firewall add rule name=\"{m_ruleName}\" dir=in action=allow protocol=TCP localport={string.Join(",", ports)}");
        }

        private static void RunNetsh(string arguments)
        {
            var startInfo = new ProcessStartInfo(c_netshCommand, arguments)
            {
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (var process = Process.Start(startInfo))
            {
                var error = process.StandardError.ReadToEndAsync();
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                s_logger.Info($"{c_netshCommand} {arguments} exited with {process.ExitCode}: {output}{error.Result}");
                if (process.ExitCode != 0)
                {
                    throw new IxdavanException($"{c_netshCommand} {arguments} failed: {output}{error.Result}".Trim());
                }
            }
        }
    }
}
