namespace ScvmmBasics.Scvmm.Microsoft.Hosting.VirtualMachineManagement.DataContracts
{
    public enum VirtualizationPlatformInfo
    {
        Unknown = 0
    }
}
