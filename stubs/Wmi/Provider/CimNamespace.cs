// Part of the stand-in for WMI: the root\cimv2 namespace of this machine, the only one it serves; any other
// machine is out of reach, as a WMI client finds a machine whose RPC server does not answer.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;

namespace WmiStandIn
{
    internal static class CimNamespace
    {
        private const string c_name = @"root\cimv2";

        private static readonly CimClass[] s_classes = { new Win32OperatingSystem(), new Win32ComputerSystem(), new Win32Process(), new Win32Service() };

        public static void Open(string server, string namespacePath)
        {
            if (!LocalMachine.IsThisMachine(server))
            {
                throw new COMException("The RPC server is unavailable. (Exception from HRESULT: 0x800706BA)", unchecked((int)0x800706BA));
            }
            if (namespacePath.Length > 0 && !string.Equals(namespacePath, c_name, StringComparison.OrdinalIgnoreCase))
            {
                throw new ManagementException(ManagementStatus.InvalidNamespace, namespacePath);
            }
        }

        public static CimClass FindClass(string className)
        {
            return s_classes.FirstOrDefault(cimClass => string.Equals(cimClass.Name, className, StringComparison.OrdinalIgnoreCase));
        }

        public static ManagementPath PathOf(CimClass cimClass, IDictionary<string, object> instance)
        {
            var keys = instance == null
                ? Enumerable.Empty<KeyValuePair<string, string>>()
                : cimClass.Properties.Where(property => property.IsKey).Select(property => new KeyValuePair<string, string>(property.Name, Convert.ToString(instance[property.Name])));
            return new ManagementPath(LocalMachine.HostName, c_name, cimClass.Name, keys);
        }
    }
}
