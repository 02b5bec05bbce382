/*
 * Holds the data gathered during reflection extraction: VM folder information by folder
 * identifier, a datastore name-to-identifier map, distributed uplink portgroup references,
 * distributed portgroup and opaque network entities, and the initial reflection context. Most
 * values are fixed at construction. HostReflections, HostInformation and OpaqueNetworkEntities
 * have public setters, and the two host properties stay null until they are assigned.
 */
using System.Collections.Generic;
using System.Linq;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.HypervisorServices.InitialReflectionContext;
using VCenterConnectionLayer.EntityInformation;

namespace Ixdavan.Zalrolin.Reflection.HypervisorReflectionInterface
{
   public class ReflectionExtractionContext
   {
      /// <summary>
      /// Stored by reference exactly as passed to the constructor, so later changes to the caller's
      /// dictionary show up here.
      /// </summary>
      readonly Dictionary<Common.VirtualizationManager.VCenter.FolderIdentifier, BasicEntityInformation> m_vmFolders;

      public List< Vim25Api.ManagedObjectReference > VirtualDistributedUplinkPortgroupMors { get; private set; }
      public IEnumerable<HostReflection> HostReflections { get; set; }
      public IEnumerable<BasicEntityInformation> HostInformation { get; set; }
      public List<DistributedVirtualPortgroupEntityInformation> DistributedVirtualPortgroupsEntities { get; private set; }
      public List<OpaqueNetworkEntityInformation> OpaqueNetworkEntities { get; set; }
      public VCenterInitialReflectionContext InitialReflectionContext { get; private set; }
      /// <summary>
      /// Built once in the constructor from allDatastores and keyed by display name, so lookups use
      /// the default case-sensitive string comparison.
      /// </summary>
      readonly Dictionary<string, DatastoreIdentifier> m_datastoreNameToDatastoreId;

      public ReflectionExtractionContext(
         Dictionary<Common.VirtualizationManager.VCenter.FolderIdentifier, BasicEntityInformation> vmFolders,
         List<DatastoreReflection> allDatastores,
         List<Vim25Api.ManagedObjectReference> virtualDistributedUplinkPortgroupMors,
         List<DistributedVirtualPortgroupEntityInformation> distributedVirtualPortgroupsEntities,
         List<OpaqueNetworkEntityInformation> opaqueNetworkEntities,
         VCenterInitialReflectionContext initialReflectionContext )
      {
         m_vmFolders = vmFolders;
         
         // ToDictionary throws ArgumentException if two datastores share a display name. It throws
         // ArgumentNullException if allDatastores or any display name is null.
         m_datastoreNameToDatastoreId = allDatastores.ToDictionary(
            dsr => dsr.DisplayName,
            dsr => dsr.DatastoreIdentifier);

         VirtualDistributedUplinkPortgroupMors = virtualDistributedUplinkPortgroupMors;
         DistributedVirtualPortgroupsEntities = distributedVirtualPortgroupsEntities;
         OpaqueNetworkEntities = opaqueNetworkEntities;
         InitialReflectionContext = initialReflectionContext;
      }

      public BasicEntityInformation GetVmFolderInformation( FolderIdentifier folder )
      {
         // The indexer throws KeyNotFoundException for an unknown folder, unlike the datastore
         // lookup below, which returns null.
         return m_vmFolders[ folder ];
      }

      public DatastoreIdentifier GetDatastoreIdentifierByName(string datastoreName)
      {
         // An unknown name returns null instead of throwing, so callers must check the result.
         if ( m_datastoreNameToDatastoreId.ContainsKey( datastoreName ) )
            return m_datastoreNameToDatastoreId[ datastoreName ];
         
         // This can happen when vCenter refreshes it's cache and the datastore has disappeared,
         // despite the fact we still know this datastore. (datastore does not have ESXi for example)
         return null;
      }
   }
}
