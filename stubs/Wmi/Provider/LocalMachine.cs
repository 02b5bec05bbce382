// Part of the stand-in for WMI: what it reads from this machine (host name, /proc, /etc/os-release) and the
// CIM text form of a date.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;

namespace WmiStandIn
{
    internal static class LocalMachine
    {
        public static string HostName => Dns.GetHostName();

        public static bool IsThisMachine(string server)
        {
            if (string.IsNullOrEmpty(server) || server == "." || string.Equals(server, "localhost", StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            if (IPAddress.TryParse(server, out var address))
            {
                return IPAddress.IsLoopback(address);
            }
            var hostName = HostName;
            return string.Equals(server, hostName, StringComparison.OrdinalIgnoreCase)
                || string.Equals(server, hostName.Split('.')[0], StringComparison.OrdinalIgnoreCase);
        }

        public static Dictionary<string, string> ReadSettings(string path, char separator)
        {
            var settings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (!File.Exists(path))
            {
                return settings;
            }
            foreach (var line in File.ReadAllLines(path).Where(line => line.IndexOf(separator) > 0))
            {
                var at = line.IndexOf(separator);
                settings[line.Substring(0, at).Trim()] = line.Substring(at + 1).Trim().Trim('"');
            }
            return settings;
        }

        public static ulong ReadKilobytes(Dictionary<string, string> settings, string name)
        {
            return settings.TryGetValue(name, out var value) ? ulong.Parse(value.Split(' ')[0], CultureInfo.InvariantCulture) : 0;
        }

        public static IEnumerable<int> ProcessIds()
        {
            foreach (var folder in Directory.GetDirectories("/proc"))
            {
                if (int.TryParse(Path.GetFileName(folder), NumberStyles.None, CultureInfo.InvariantCulture, out var processId))
                {
                    yield return processId;
                }
            }
        }

        public static DateTime BootTime()
        {
            var seconds = File.ReadAllLines("/proc/stat").First(line => line.StartsWith("btime ")).Substring(6);
            return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(long.Parse(seconds, CultureInfo.InvariantCulture)).ToLocalTime();
        }

        public static string ToCimDateTime(DateTime time)
        {
            var offset = (int)TimeZoneInfo.Local.GetUtcOffset(time).TotalMinutes;
            return time.ToString("yyyyMMddHHmmss.ffffff", CultureInfo.InvariantCulture) + (offset < 0 ? "-" : "+") + Math.Abs(offset).ToString("000", CultureInfo.InvariantCulture);
        }
    }
}
