/*
 * Declares two operations that the names tie to peers: one with no arguments, one taking a single
 * changed entity reflection.
 */
using Ixdavan.Infra.DataStructures;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Reflection.HypervisorReflectionInterface
{
    public interface IVCenterUpdatesAggregator
    {
        void UpdateLocalSiteReflectionInPeers();
        /// <summary>
        /// T must also implement ICopyable&lt;T&gt;.
        /// </summary>
        void UpdateEntityReflectionInPeers<T>(T changedReflectionEntity) 
            where T : BaseVCenterEntityReflection, ICopyable<T>;
    }
}
