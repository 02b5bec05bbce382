using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.HypervisorServices.InitialReflectionContext
{
    /// <summary>
    /// The reflection a fetch starts from, so entities already known need not be read again.
    /// </summary>
    public class VCenterInitialReflectionContext
    {
        public VCenterInitialReflectionContext(IndexedSiteReflection previousReflection)
        {
            PreviousReflection = previousReflection;
        }

        public IndexedSiteReflection PreviousReflection { get; private set; }
    }
}
