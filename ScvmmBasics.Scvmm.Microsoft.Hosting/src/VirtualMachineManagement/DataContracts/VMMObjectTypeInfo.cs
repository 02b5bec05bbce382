namespace ScvmmBasics.Scvmm.Microsoft.Hosting.VirtualMachineManagement.DataContracts
{
    public enum VMMObjectTypeInfo
    {
        Unknown = 0
    }
}
