// Stands in for SCVMM's client library (Microsoft.SystemCenter.VirtualMachineManager), which is not served:
// only the members the data contracts of ScvmmBasics.Scvmm.Microsoft.Hosting read.
using System;

namespace Microsoft.SystemCenter.VirtualMachineManager
{
    public class VirtualDiskDrive
    {
        public Guid ID { get; set; }
        public string Name { get; set; }
        public VirtualHardDisk VirtualHardDisk { get; set; }
    }
}
