namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter
{
    public enum HostStatus
    {
        HOST_STATUS_CONNECTED,
        HOST_STATUS_IN_MAINTENANCE,
        HOST_STATUS_MAINTENANCE_MODE
    }
}
