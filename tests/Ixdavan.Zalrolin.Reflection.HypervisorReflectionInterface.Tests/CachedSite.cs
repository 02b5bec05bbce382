using System;
using System.Collections.Generic;
using System.Threading;
using Ixdavan.Infra.DataStructures;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.HypervisorServices;
using Ixdavan.Zalrolin.HypervisorServices.InitialReflectionContext;
using Ixdavan.Zalrolin.Reflection.HypervisorReflection;
using Ixdavan.Zalrolin.Reflection.ReflectionCommon;

namespace Ixdavan.Zalrolin.Reflection.HypervisorReflectionInterface.Tests
{
    /// <summary>
    /// The local site as the product joins it: one store of cached reflections and one set of site
    /// locks shared by the cache and its event handlers. This class also plays the hypervisor the
    /// handlers query and the peers they notify.
    /// </summary>
    internal class CachedSite : IHypervisorProxy, IVCenterUpdatesAggregator
    {
        public static readonly SiteIdentifier Local = new SiteIdentifier(new Guid("0c7d5e4a-1b2c-4d3e-8f90-a1b2c3d4e5f6"));

        public readonly CachedReflections<IndexedSiteReflection> Reflections = new CachedReflections<IndexedSiteReflection>(Local);
        public readonly VCenterReflectionCache Cache;
        public readonly HypervisorReflectionCacheEventHandlers Handlers;
        public readonly AutoResetEvent WorkLocalEvent = new AutoResetEvent(false);
        public readonly List<BaseVCenterEntityReflection> SentToPeers = new List<BaseVCenterEntityReflection>();
        public Func<DatacenterFolderReflection> Inventory = SiteInventory.Build;
        public Func<VMIdentifier, bool> PowerState = vm => throw new InvalidOperationException("not asked");
        public Func<FolderIdentifier, VmFolderReflection> FolderFetch = folder => throw new InvalidOperationException("not asked");
        public Func<VMIdentifier, FolderIdentifier, Func<string, DatastoreIdentifier>, VirtualMachineReflection> VmFetch;
        public int Rebuilds;

        public CachedSite()
        {
            var locks = new ReflectionLocksManager();
            Cache = new VCenterReflectionCache(Local, Reflections, locks, null, "com.ixdavan.zalrolin");
            Handlers = new HypervisorReflectionCacheEventHandlers(this, Reflections, locks, Local, this, WorkLocalEvent, Rebuild);
            Reflections.SetLocalCachedReflection(new IndexedSiteReflection(Inventory()));
        }

        private void Rebuild()
        {
            Rebuilds++;
            Reflections.SetLocalCachedReflection(new IndexedSiteReflection(Inventory()));
        }

        public void UpdateLocalSiteReflectionInPeers()
        {
        }

        public void UpdateEntityReflectionInPeers<T>(T changedReflectionEntity) where T : BaseVCenterEntityReflection, ICopyable<T>
        {
            SentToPeers.Add(changedReflectionEntity);
        }

        public bool IsVMExists(VMIdentifier vmIdentifier) => true;

        public bool IsVMOn(VMIdentifier vmIdentifier) => PowerState(vmIdentifier);

        public List<VNicReflection> GetVNicsReflections(VMIdentifier vmIdentifier) => new List<VNicReflection>();

        public VirtualMachineReflection GetVmReflectionSingleQuery(VMIdentifier vmIdentifier, FolderIdentifier owningFolder,
            Func<string, DatastoreIdentifier> datastoreNameToIdentifier, string guestComputerName) => VmFetch(vmIdentifier, owningFolder, datastoreNameToIdentifier);

        public VmFolderReflection GetVmFolderReflection(FolderIdentifier folderIdentifier, DatacenterIdentifier datacenterIdentifier,
            List<HostReflection> hostReflections, VCenterInitialReflectionContext initialReflectionContext) => FolderFetch(folderIdentifier);

        public string GetBiosUuid(HostIdentifier hostIdentifier) => throw new InvalidOperationException("not asked");
    }
}
