using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Ixdavan.Common;
using Ixdavan.Zalrolin.Common.VirtualizationManager;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.HypervisorServices;
using VCenterConnectionLayer;
using Vim25Api;

namespace Ixdavan.Zalrolin.Platform.VCenter.Proxy
{
    /// <summary>
    /// One vCenter Server through the vCenter access layer: its datacenters, hosts with their datastores,
    /// host BIOS UUIDs and host diagnostic bundles. Entities are named by their managed object ids under a
    /// server identifier made when the proxy starts.
    /// </summary>
    public class VCenterProxy : IHypervisorProxy
    {
        private const string c_applicationName = "Ixdavan";

        private readonly string m_address;
        private readonly string m_userName;
        private readonly string m_password;
        private readonly Cookie m_sessionCookie;
        private IBasics m_basics;
        private ServerIdentifier m_serverIdentifier;

        /// <param name="sessionCookie">A session of the vCenter to join instead of signing in, when given.</param>
        public VCenterProxy(string address, string userName, string password, Cookie sessionCookie)
        {
            m_address = address;
            m_userName = userName;
            m_password = password;
            m_sessionCookie = sessionCookie;
        }

        public void Start()
        {
            var basics = new Basics(m_address, new BasicsConnector(c_applicationName, m_address));
            if (m_sessionCookie != null)
            {
                basics.Connect(m_sessionCookie);
            }
            else
            {
                basics.Connect(m_userName, m_password);
            }
            m_basics = basics;
            m_serverIdentifier = new ServerIdentifier(Guid.NewGuid());
        }

        public List<DatacenterIdentifier> GetDatacenters()
        {
            return m_basics.GetDataCenters().Select(datacenter => new DatacenterIdentifier(m_serverIdentifier, datacenter.Value)).ToList();
        }

        public List<HostReflection> GetAllHostReflections()
        {
            return m_basics.GetDataCenters()
                .SelectMany(datacenter => m_basics.GetHosts(datacenter).Concat(m_basics.GetClusters(datacenter).SelectMany(m_basics.GetClusterHosts)))
                .GroupBy(host => host.Value)
                .Select(hosts => new HostReflection
                {
                    HostIdentifier = new HostIdentifier(m_serverIdentifier, hosts.Key),
                    DisplayName = m_basics.GetObjectName(hosts.First()),
                    AssociatedDatastoreIdentifiers = (m_basics.GetDynamicPropertyOrNull<ManagedObjectReference[]>(hosts.First(), "datastore") ?? new ManagedObjectReference[0])
                        .Select(datastore => new DatastoreIdentifier(m_serverIdentifier, datastore.Value)).ToList()
                })
                .ToList();
        }

        public List<NamedEntity<DatastoreIdentifier>> GetDatastoresWithNames(DatacenterIdentifier datacenterIdentifier)
        {
            return m_basics.GetDatastores(Reference("Datacenter", datacenterIdentifier))
                .Select(datastore => new NamedEntity<DatastoreIdentifier>(new DatastoreIdentifier(m_serverIdentifier, datastore.Value), m_basics.GetObjectName(datastore)))
                .ToList();
        }

        public string GetBiosUuid(HostIdentifier hostIdentifier)
        {
            return m_basics.GetHardwareConfigurationFromHost(Reference("HostSystem", hostIdentifier)).systemInfo.uuid;
        }

        /// <summary>
        /// Has vCenter generate the diagnostic bundle of each host and saves it to the host's path.
        /// </summary>
        public void GetDiagnostics(Dictionary<IIdentifier, string> entitiesToPaths)
        {
            m_basics.GetDiagnosticBundle(entitiesToPaths.ToDictionary(entity => Reference("HostSystem", (VCenterEntityIdentifier)entity.Key), entity => entity.Value), null);
        }

        private static ManagedObjectReference Reference(string type, VCenterEntityIdentifier identifier)
        {
            return new ManagedObjectReference { type = type, Value = identifier.InternalName };
        }
    }
}
