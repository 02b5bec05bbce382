/*
 * Extends the generic updater result over datacenter folder reflections with an indexed site view
 * and a method that rebuilds it.
 */
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Reflection.Interfaces;

namespace Ixdavan.Zalrolin.Reflection.HypervisorReflectionInterface
{
   public interface IHypervisorReflectionUpdaterResult : IReflectionUpdaterResult<DatacenterFolderReflection>
   {
      IndexedSiteReflection IndexedReflection { get; }

      void RebuildIndexedReflection();
   }
}
