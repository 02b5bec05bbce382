namespace ScvmmBasics.Scvmm.Microsoft.Hosting.VirtualMachineManagement.DataContracts
{
    public enum VMStopActionInfo
    {
        Unknown = 0
    }
}
