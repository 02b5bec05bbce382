// Part of the stand-in for WMI: Win32_OperatingSystem, the running system read from /etc/os-release, /proc and
// /etc/machine-info; Description (the machine's pretty host name there) is the one writable property.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace WmiStandIn
{
    internal sealed class Win32OperatingSystem : CimClass
    {
        private const string c_machineInfo = "/etc/machine-info";
        private const string c_prettyHostName = "PRETTY_HOSTNAME";

        public override string Name => "Win32_OperatingSystem";

        public override CimProperty[] Properties { get; } =
        {
            new CimProperty("Name", "string", isKey: true),
            new CimProperty("Caption", "string"),
            new CimProperty("Version", "string"),
            new CimProperty("CSName", "string"),
            new CimProperty("OSArchitecture", "string"),
            new CimProperty("TotalVisibleMemorySize", "uint64"),
            new CimProperty("FreePhysicalMemory", "uint64"),
            new CimProperty("NumberOfProcesses", "uint32"),
            new CimProperty("LastBootUpTime", "datetime"),
            new CimProperty("Description", "string", isWritable: true)
        };

        public override IEnumerable<Dictionary<string, object>> GetInstances()
        {
            var release = LocalMachine.ReadSettings("/etc/os-release", '=');
            var memory = LocalMachine.ReadSettings("/proc/meminfo", ':');
            var caption = release.TryGetValue("PRETTY_NAME", out var prettyName) ? prettyName : "Linux";
            var instance = Values();
            instance["Name"] = caption;
            instance["Caption"] = caption;
            instance["Version"] = File.ReadAllText("/proc/sys/kernel/osrelease").Trim();
            instance["CSName"] = LocalMachine.HostName;
            instance["OSArchitecture"] = Environment.Is64BitOperatingSystem ? "64-bit" : "32-bit";
            instance["TotalVisibleMemorySize"] = LocalMachine.ReadKilobytes(memory, "MemTotal");
            instance["FreePhysicalMemory"] = LocalMachine.ReadKilobytes(memory, memory.ContainsKey("MemAvailable") ? "MemAvailable" : "MemFree");
            instance["NumberOfProcesses"] = (uint)LocalMachine.ProcessIds().Count();
            instance["LastBootUpTime"] = LocalMachine.ToCimDateTime(LocalMachine.BootTime());
            instance["Description"] = LocalMachine.ReadSettings(c_machineInfo, '=').TryGetValue(c_prettyHostName, out var description) ? description : null;
            yield return instance;
        }

        public override void PutInstance(IDictionary<string, object> instance)
        {
            var lines = File.Exists(c_machineInfo)
                ? File.ReadAllLines(c_machineInfo).Where(line => !line.StartsWith(c_prettyHostName + "=")).ToList()
                : new List<string>();
            if (instance["Description"] != null)
            {
                lines.Add(c_prettyHostName + "=\"" + instance["Description"] + "\"");
            }
            File.WriteAllLines(c_machineInfo, lines);
        }
    }
}
