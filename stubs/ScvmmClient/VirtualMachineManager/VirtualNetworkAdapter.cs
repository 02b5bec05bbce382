// Stands in for SCVMM's client library (Microsoft.SystemCenter.VirtualMachineManager), which is not served:
// only the members the data contracts of ScvmmBasics.Scvmm.Microsoft.Hosting read.
using System.Collections.Generic;

namespace Microsoft.SystemCenter.VirtualMachineManager
{
    public class VirtualNetworkAdapter
    {
        public List<string> IPv4Addresses { get; set; }
        public string LogicalNetwork { get; set; }
    }
}
