namespace ScvmmBasics.Scvmm.Microsoft.Hosting.VirtualMachineManagement.DataContracts
{
    public enum VMStartActionInfo
    {
        Unknown = 0
    }
}
