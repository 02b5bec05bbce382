// Stands in for SCVMM's client library (Microsoft.SystemCenter.VirtualMachineManager), which is not served:
// only the members the data contracts of ScvmmBasics.Scvmm.Microsoft.Hosting read.
using System;

namespace Microsoft.SystemCenter.VirtualMachineManager
{
    public class Host
    {
        public Guid ID { get; set; }
        public HostGroup VMHostGroup { get; set; }
    }
}
