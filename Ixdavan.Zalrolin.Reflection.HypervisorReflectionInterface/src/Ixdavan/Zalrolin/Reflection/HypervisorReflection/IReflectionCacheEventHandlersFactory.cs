/*
 * Declares a factory that builds HypervisorReflectionCacheEventHandlers from a hypervisor proxy,
 * cached indexed site reflections, a locks manager, the local site identifier, an updates
 * aggregator, a wait handle, a setter callback and a platform reflection provider.
 */
using System.Threading;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.HypervisorServices;
using Ixdavan.Zalrolin.Reflection.Interfaces.Platform;
using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces;
using Ixdavan.Zalrolin.Reflection.HypervisorReflectionInterface;

namespace Ixdavan.Zalrolin.Reflection.HypervisorReflection
{
   public interface IReflectionCacheEventHandlersFactory
   {
      /// <summary>
      /// workLocalEvent is an AutoResetEvent, so each Set releases one waiting thread and then
      /// resets on its own.
      /// </summary>
      HypervisorReflectionCacheEventHandlers Create(
         IHypervisorProxy hypervisorProxy,
         ICachedReflections<IndexedSiteReflection> cachedReflections,
         IReflectionLocksManager reflectionLocksManager,
         SiteIdentifier thisSiteIdentifier,
         IVCenterUpdatesAggregator vCenterUpdatesAggregator,
         AutoResetEvent workLocalEvent,
         System.Action localCacheReflectionSetterFunc,
         IPlatformReflectionProvider platformReflectionProvider
      );
   }
}
