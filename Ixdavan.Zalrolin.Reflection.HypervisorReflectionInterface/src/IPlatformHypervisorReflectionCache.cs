/*
 * Combines the platform reflection query interfaces into one cache contract: VMs, hosts, clusters,
 * storage, datastore clusters, volumes, networking and datacenters. It also adds a per-site
 * readiness check.
 */
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Platform.Reflection.Interfaces;

namespace Ixdavan.Zalrolin.Reflection.HypervisorReflectionInterface
{
   public interface IPlatformHypervisorReflectionCache : IPlatformReflectionVmQueries,
                                                                      IPlatformReflectionHostQueries,
                                                                      IPlatformReflectionClusterQueries,
                                                                      IPlatformReflectionStorageQueries,
                                                                      IPlatformReflectionDatastoreClusterQueries,
                                                                      IPlatformReflectionVolumeQueries,
                                                                      IPlatformReflectionNetworkingQueries,
                                                                      IPlatformReflectionDatacenterQueries
   {
      /// <summary>
      /// Readiness is reported for one site only, the one named by the given SiteIdentifier, and
      /// not for the cache as a whole.
      /// </summary>
      bool IsReflectionReady( SiteIdentifier siteIdentifier );
   }
}
