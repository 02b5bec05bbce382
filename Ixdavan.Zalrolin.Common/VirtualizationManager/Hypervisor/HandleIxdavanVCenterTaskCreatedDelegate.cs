namespace Ixdavan.Zalrolin.Common.VirtualizationManager.Hypervisor
{
    public delegate void HandleIxdavanVCenterTaskCreatedDelegate(IxdavanHypervisorTask task);
}
