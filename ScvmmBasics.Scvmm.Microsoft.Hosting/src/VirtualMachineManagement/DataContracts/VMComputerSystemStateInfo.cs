namespace ScvmmBasics.Scvmm.Microsoft.Hosting.VirtualMachineManagement.DataContracts
{
    public enum VMComputerSystemStateInfo
    {
        Unknown = 0
    }
}
