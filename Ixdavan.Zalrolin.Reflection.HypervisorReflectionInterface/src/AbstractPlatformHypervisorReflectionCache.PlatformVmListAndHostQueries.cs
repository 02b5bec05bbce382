/*
 * Answers site-scoped virtual machine and host questions for the reflection cache. Most VM queries
 * pass FetchFromReflection three things: the site identifier, a query to run against that site's
 * reflection, and a converter that shapes the query result into the public return type. The
 * remaining members delegate to helpers declared elsewhere in the class. Host results are built
 * with PlatformReflectionHost.FromHostReflection, paired with an owning cluster that is looked up
 * before the host fetch itself.
 */
using Ixdavan.Infra.Extensions.CollectionExtensions;
using System.Collections.Generic;
using System.Linq;
using Ixdavan.Zalrolin.Common.Protection;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter.Configuration;
using Ixdavan.Zalrolin.Platform.Reflection.Interfaces;
using Ixdavan.Zalrolin.Platform.Reflection.Models;

namespace Ixdavan.Zalrolin.Reflection.HypervisorReflectionInterface
{
    public abstract partial class AbstractPlatformHypervisorReflectionCache
    {
        public IReadOnlyDictionary<VMIdentifier, GuestOperatingSystem> GetVMsGuestOperatingSystems(
            SiteIdentifier siteIdentifier,
            IEnumerable<VMIdentifier> vmIdentifiers)
        {
            // The first lambda runs against the site's reflection. Its result goes through the
            // second lambda, so any change to the returned shape belongs in the converter.
            return this.FetchFromReflection(
                siteIdentifier,
                site => site.GetVmsOperatingSystems(vmIdentifiers),
                x => x.SafeCopy());
        }

        public IReadOnlyDictionary<VMIdentifier, string> GetVMsNames(SiteIdentifier siteIdentifier, IEnumerable<VMIdentifier> vmIdentifiers)
        {
            return this.GetVirtualMachineDisplayNames(siteIdentifier, vmIdentifiers);
        }

        public IReadOnlyDictionary<VMIdentifier, HostIdentifier> GetVMsOwningHosts(SiteIdentifier siteIdentifier, IEnumerable<VMIdentifier> vmIdentifiers)
        {
            return this.FetchFromReflection(
                siteIdentifier,
                site => site.GetVmsHostIds(vmIdentifiers),
                x => x.SafeCopy());
        }

        public IReadOnlyDictionary<VMIdentifier, VMHostInfo> GetVMsOwningHostInfos(SiteIdentifier siteIdentifier, IEnumerable<VMIdentifier> vmIdentifiers)
        {
            return this.GetVmsHostInfo(siteIdentifier, vmIdentifiers);
        }

        public IReadOnlyDictionary<VMIdentifier, IReadOnlyList<MacAddress>> GetVMsMacAddresses(SiteIdentifier siteIdentifier,
            IEnumerable<VMIdentifier> vmIdentifiers)
        {
            // ToDictionary builds a new dictionary keyed by VM. Casting a value to an interface
            // type is a reference conversion, so each MAC list object in the result is the same
            // instance the site query returned.
            return this.FetchFromReflection(
                siteIdentifier,
                site => site.GetVmMacAddresses(vmIdentifiers),
                x => x.ToDictionary(
                    y => y.Key,
                    y => (IReadOnlyList<MacAddress>)y.Value));
        }

        public IReadOnlyDictionary<VMIdentifier, IReadOnlyList<DatastoreIdentifier>> GetVMsUsedDatastores(SiteIdentifier siteIdentifier,
            IEnumerable<VMIdentifier> vmIdentifiers)
        {
            // This follows the MAC address query: each VM's datastore list is exposed through
            // IReadOnlyList without being rebuilt.
            return this.FetchFromReflection(
                siteIdentifier,
                site => site.GetAllDatastoresUsedByVms(vmIdentifiers),
                x => x.ToDictionary(
                    y => y.Key,
                    y => (IReadOnlyList<DatastoreIdentifier>)y.Value));
        }

        public IReadOnlyDictionary<VMIdentifier, int> GetVMsNumberOfRdms(SiteIdentifier siteIdentifier, IEnumerable<VMIdentifier> vmIdentifiers)
        {
            // Values here are plain int counts, converted with SafeCopyKeyOnlyIsCopyable instead
            // of SafeCopy.
            return this.FetchFromReflection(
                siteIdentifier,
                site => site.GetNumberOfRdmsForVms(vmIdentifiers),
                x => x.SafeCopyKeyOnlyIsCopyable());
        }

        public IReadOnlyDictionary<VMIdentifier, string> GetVMsVersions(SiteIdentifier siteIdentifier, IEnumerable<VMIdentifier> vmIdentifiers)
        {
            return this.FetchFromReflection(
                siteIdentifier,
                site => site.GetVmsVersions(vmIdentifiers),
                x => x.SafeCopyKeyOnlyIsCopyable());
        }

        /// <summary>
        /// Returns the VM identifiers attached to one network rather than a per-VM map. The result
        /// passes through SafeCopy like the other single-value results.
        /// </summary>
        public IReadOnlyList<VMIdentifier> GetVMsOnNetwork(SiteIdentifier siteIdentifier, NetworkIdentifier networkIdentifier)
        {
            return this.FetchFromReflection(
                siteIdentifier,
                site => site.GetVmsOnNetwork(networkIdentifier),
                x => x.SafeCopy());
        }

        public IPlatformReflectionHost GetHost(SiteIdentifier siteIdentifier, HostIdentifier hostIdentifier)
        {
            // The cluster is resolved by a separate lookup before the host fetch. If the lookup
            // returns null, the null-conditional chain passes null to FromHostReflection as the
            // host's cluster.
            var owningCluster = this.GetOwningClusterFromHost(siteIdentifier, hostIdentifier);
            return this.FetchFromReflection(
                siteIdentifier,
                site => site.GetHostById(hostIdentifier),
                host => PlatformReflectionHost.FromHostReflection(host, owningCluster?.ComputeResourceIdentifier.AsCluster()));
        }

        public IReadOnlyList<IPlatformReflectionHost> GetHosts(SiteIdentifier siteIdentifier)
        {
            // Descendant hosts are read here only to collect their identifiers for the cluster
            // lookup. The FetchFromReflection call below queries the site's descendant hosts again
            // to build the results.
            var hosts = this.GetDescendantHosts(siteIdentifier);
            // The resulting map may lack an entry for a host. For such a host, GetValueOrDefault
            // yields the default ClusterIdentifier.
            var clusters = this.GetOwningClustersFromHosts(siteIdentifier, hosts.Select(x => x.HostIdentifier));

            return this.FetchFromReflection(
            siteIdentifier,
                site => site.GetDescendantHosts(),
                x => x.Select(host => PlatformReflectionHost.FromHostReflection(host, clusters.GetValueOrDefault(host.HostIdentifier))).ToList());
        }

        public IReadOnlyDictionary<HostIdentifier, IPlatformReflectionHost> GetHosts(
            SiteIdentifier siteIdentifier,
            IEnumerable<HostIdentifier> hostIdentifiers)
        {
            // Clusters are looked up for the requested identifiers, not for the hosts actually
            // found. A found host missing from this map gets the default cluster.
            var clusters = this.GetOwningClustersFromHosts(siteIdentifier, hostIdentifiers);

            // Distinct drops host reflections that compare equal before ToDictionary runs, because
            // ToDictionary throws when a key appears twice.
            return this.GetDescendantHostsByValueVectored(siteIdentifier, hostIdentifiers)
                .Distinct()
                .ToDictionary(
                    x => x.HostIdentifier,
                    x => PlatformReflectionHost.FromHostReflection(x, clusters.GetValueOrDefault(x.HostIdentifier)) as IPlatformReflectionHost);
        }

        public IReadOnlyList<HostIdentifier> GetHostIdentifiers(SiteIdentifier siteIdentifier)
        {
            return this.GetDescendantHostIdentifiers(siteIdentifier);
        }

        /// <summary>
        /// Forwards to the descendant-host count for the site.
        /// </summary>
        public int GetTotalNumberOfHostsInSite(SiteIdentifier siteIdentifier)
        {
            return this.GetNumberOfDescendantHosts(siteIdentifier);
        }

        public string GetHostName(SiteIdentifier siteIdentifier, HostIdentifier hostIdentifier)
        {
            return this.GetHostDisplayName(siteIdentifier, hostIdentifier);
        }

        public ClusterIdentifier GetHostOwningCluster(SiteIdentifier siteIdentifier, HostIdentifier hostIdentifier)
        {
            // Returns null when no owning cluster is found for the host. Otherwise the compute
            // resource identifier is converted with AsCluster.
            return this.GetOwningClusterFromHost(siteIdentifier, hostIdentifier)?.ComputeResourceIdentifier.AsCluster();
        }

        public bool IsHostPartOfCluster(SiteIdentifier siteIdentifier, HostIdentifier hostIdentifier)
        {
            return this.IsHostInCluster(siteIdentifier, hostIdentifier);
        }

        /// <summary>
        /// Forwards to CheckIfHostHasDatastores for a single host.
        /// </summary>
        public bool IsHostContainsDatastores(SiteIdentifier siteIdentifier, HostIdentifier hostIdentifier)
        {
            return this.CheckIfHostHasDatastores(siteIdentifier, hostIdentifier);
        }

        public IReadOnlyDictionary<HostIdentifier, string> GetHostsNames(SiteIdentifier siteIdentifier, IEnumerable<HostIdentifier> hostIdentifiers)
        {
            return this.GetHostNames(siteIdentifier, hostIdentifiers);
        }

        public IReadOnlyDictionary<HostIdentifier, ClusterIdentifier> GetHostsOwningClusters(SiteIdentifier siteIdentifier, IEnumerable<HostIdentifier> hostIdentifiers)
        {
            // Returns the same lookup that GetHosts uses to attach clusters to hosts.
            return this.GetOwningClustersFromHosts(siteIdentifier, hostIdentifiers);
        }

        public IReadOnlyList<HostIdentifier> FilterHostsWithoutDatastores(
            SiteIdentifier siteIdentifier,
            IEnumerable<HostIdentifier> hostIdentifiers)
        {
            // ToList enumerates the caller's sequence once and passes the resulting list to the
            // FilterHostsWithoutDatastores overload that takes a list.
            return this.FilterHostsWithoutDatastores(siteIdentifier, hostIdentifiers.ToList());
        }
    }
}
