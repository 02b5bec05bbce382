// Part of the stand-in for WMI: Win32_ComputerSystem, this machine's name, memory, processors and (where the
// firmware tells) maker and model.
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace WmiStandIn
{
    internal sealed class Win32ComputerSystem : CimClass
    {
        public override string Name => "Win32_ComputerSystem";

        public override CimProperty[] Properties { get; } =
        {
            new CimProperty("Name", "string", isKey: true),
            new CimProperty("DNSHostName", "string"),
            new CimProperty("TotalPhysicalMemory", "uint64"),
            new CimProperty("NumberOfLogicalProcessors", "uint32"),
            new CimProperty("SystemType", "string"),
            new CimProperty("Manufacturer", "string"),
            new CimProperty("Model", "string")
        };

        public override IEnumerable<Dictionary<string, object>> GetInstances()
        {
            var instance = Values();
            instance["Name"] = LocalMachine.HostName.Split('.')[0];
            instance["DNSHostName"] = LocalMachine.HostName;
            instance["TotalPhysicalMemory"] = LocalMachine.ReadKilobytes(LocalMachine.ReadSettings("/proc/meminfo", ':'), "MemTotal") * 1024;
            instance["NumberOfLogicalProcessors"] = (uint)System.Environment.ProcessorCount;
            instance["SystemType"] = SystemTypeOf(RuntimeInformation.OSArchitecture);
            instance["Manufacturer"] = ReadFirmware("sys_vendor");
            instance["Model"] = ReadFirmware("product_name");
            yield return instance;
        }

        private static string SystemTypeOf(Architecture architecture)
        {
            switch (architecture)
            {
                case Architecture.X64:
                    return "x64-based PC";
                case Architecture.X86:
                    return "X86-based PC";
                case Architecture.Arm64:
                    return "ARM64-based PC";
                default:
                    return "ARM-based PC";
            }
        }

        private static string ReadFirmware(string name)
        {
            var path = Path.Combine("/sys/class/dmi/id", name);
            return File.Exists(path) ? File.ReadAllText(path).Trim() : null;
        }
    }
}
