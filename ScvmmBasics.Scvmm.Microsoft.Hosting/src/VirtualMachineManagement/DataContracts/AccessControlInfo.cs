using System.Runtime.Serialization;

namespace ScvmmBasics.Scvmm.Microsoft.Hosting.VirtualMachineManagement.DataContracts
{
    [DataContract]
    public class AccessControlInfo
    {
    }
}
