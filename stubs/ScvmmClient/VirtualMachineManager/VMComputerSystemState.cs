// Stands in for SCVMM's client library (Microsoft.SystemCenter.VirtualMachineManager), which is not served:
// only the members the data contracts of ScvmmBasics.Scvmm.Microsoft.Hosting read.
namespace Microsoft.SystemCenter.VirtualMachineManager
{
    public enum VMComputerSystemState
    {
        Unknown = 0,
        Running = 1
    }
}
