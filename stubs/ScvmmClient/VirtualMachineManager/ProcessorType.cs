// Stands in for SCVMM's client library (Microsoft.SystemCenter.VirtualMachineManager), which is not served:
// only the members the data contracts of 010_ScvmmBasicsScvmmMicrosoftHosting read.
namespace Microsoft.SystemCenter.VirtualMachineManager
{
    public class ProcessorType
    {
        public string Name { get; set; }
    }
}
