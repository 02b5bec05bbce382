using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.HypervisorServices
{
    /// <summary>
    /// Reads single entities from the hypervisor, outside the cached reflection.
    /// </summary>
    public interface IHypervisorProxy
    {
        string GetBiosUuid(HostIdentifier hostIdentifier);
    }
}
