namespace Ixdavan.Zalrolin.Common.VirtualizationManager.Hypervisor
{
    /// <summary>
    /// The member names are the service policy strings the host takes and reports.
    /// </summary>
    public enum HostServicePolicy
    {
        on,
        off,
        automatic
    }
}
