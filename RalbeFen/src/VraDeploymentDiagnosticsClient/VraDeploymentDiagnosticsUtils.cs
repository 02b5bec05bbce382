/*
 * Wraps a vCenter proxy to discover hosts and their datastores, to run the driver deployment test
 * on chosen hosts, and to fetch host diagnostics. Connect must be called first. It creates and
 * starts the proxy, which the other methods use, and builds the host-to-datastores map that
 * GetAvailableVraInstallLocations returns. TestVraInstallations turns each host's test outcome
 * into true or false instead of letting exceptions escape.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Ixdavan.Common;

using Ixdavan.Zalrolin.Common.VirtualizationManager;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

using Ixdavan.Zalrolin.Platform.VCenter.Proxy;
using Ixdavan.Zalrolin.Platform.VCenter.Connector;

using Moq;

using Ixdavan.Zalrolin.Platform.VCenter.VraInstallation;

namespace RalbeFen.VraDeploymentDiagnosticsClient
{
    /// <summary>
    /// The wizard depends only on this contract, which lets it use either the live implementation
    /// or a mock one.
    /// </summary>
    public interface IVraDeploymentDiagnosticsUtils
    {
        void Connect(string ip, string userName, string password);
        Dictionary<NamedEntity<HostIdentifier>, List<NamedEntity<DatastoreIdentifier>>> GetAvailableVraInstallLocations();
        Dictionary<HostIdentifier, bool> TestVraInstallations(Dictionary<HostIdentifier, DatastoreIdentifier> installLocations);
        void CollectLogsFromEsxHosts(Dictionary<HostIdentifier, string> hostsToPaths);
    }

    class VraDeploymentDiagnosticsUtil : IVraDeploymentDiagnosticsUtils
    {
        /// <summary>
        /// Set by Connect and null until then, so every other member needs a prior successful
        /// Connect.
        /// </summary>
        VCenterProxy m_hypervisorProxy;
        Dictionary<NamedEntity<HostIdentifier>, List<NamedEntity<DatastoreIdentifier>>> m_availableInstallLocations;

        public void Connect(String ip, string userName, string password)
        {
            m_hypervisorProxy = new VCenterProxy(ip, userName, password, null);
            m_hypervisorProxy.Start();

            // A fresh map is made on each Connect, so reconnecting drops the locations found
            // earlier.
            m_availableInstallLocations = new Dictionary<NamedEntity<HostIdentifier>, List<NamedEntity<DatastoreIdentifier>>>();

            var allHosts = m_hypervisorProxy.GetAllHostReflections();
            // Built before the host loop so each datastore id a host reports can be resolved to
            // its named entity.
            Dictionary<DatastoreIdentifier, NamedEntity<DatastoreIdentifier>> allDatastoresMapping = GetAllDatastores();
            foreach (var host in allHosts)
            {
                NamedEntity<HostIdentifier> hostId = new NamedEntity<HostIdentifier>(host.HostIdentifier, host.DisplayName);
                List<NamedEntity<DatastoreIdentifier>> datastores = new List<NamedEntity<DatastoreIdentifier>>();
                foreach (var datastoreId in host.Datastores)
                {
                    // The indexer throws KeyNotFoundException if a host lists a datastore that no
                    // datacenter returned, and Connect then fails as a whole.
                    NamedEntity<DatastoreIdentifier> namedId = allDatastoresMapping[datastoreId];
                    datastores.Add(namedId);
                }
                // Dictionary.Add throws if an equal host key is already present.
                m_availableInstallLocations.Add(hostId, datastores);
            }
        }

        Dictionary<DatastoreIdentifier, NamedEntity<DatastoreIdentifier>> GetAllDatastores()
        {
            var allDatastores = new Dictionary<DatastoreIdentifier, NamedEntity<DatastoreIdentifier>>();
            var datacenters = m_hypervisorProxy.GetDatacenters();
            foreach (var datacenter in datacenters)
            {
                var datastores = m_hypervisorProxy.GetDatastoresWithNames(datacenter);
                foreach (var datastore in datastores)
                {
                    // Assigning through the indexer means a datastore that appears in more than
                    // one datacenter keeps the last entry seen instead of throwing.
                    allDatastores[datastore.Entity] = datastore;
                }
            }
            return allDatastores;
        }

        public Dictionary<NamedEntity<HostIdentifier>, List<NamedEntity<DatastoreIdentifier>>> GetAvailableVraInstallLocations()
        {
            // Returns the stored dictionary itself, which is null before Connect.
            return m_availableInstallLocations;
        }

        public Dictionary<HostIdentifier, bool> TestVraInstallations(Dictionary<HostIdentifier, DatastoreIdentifier> installLocations)
        {
            var results = new Dictionary<HostIdentifier, bool>();

            // Each host is tested on its own, so one failure does not stop the others.
            foreach (HostIdentifier host in installLocations.Keys)
            {
                bool installSucceeded = true;
                try
                {
                    // Fresh Moq mocks with default behaviour stand in for the connector and
                    // operation interfaces. Most other dependencies are passed as null.
                    Mock<IHostConnector> hostConnctor = new Mock<IHostConnector>();
                    Mock<IVraInstallerDriverOperation> vraInstallerDriverOperation = new Mock<IVraInstallerDriverOperation>();
                    Mock<IVraInstallerDiskOperation> vraInstallerDiskOperation = new Mock<IVraInstallerDiskOperation>();
                    VraDeploymentDiagnostics.TestDriverDeployment(
                        m_hypervisorProxy,
                        host,
                        installLocations[host],
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        hostConnctor.Object,
                        vraInstallerDriverOperation.Object,
                        vraInstallerDiskOperation.Object,
                        null
                    );
                }
                catch (Exception)
                {
                    // Any exception counts as a failed test, and its details are discarded.
                    installSucceeded = false;
                }
                // For input {h1: ds1, h2: ds2}, where only h2's test throws, the result is {h1:
                // true, h2: false}.
                results[host] = installSucceeded;
            }

            return results;
        }

        public void CollectLogsFromEsxHosts(Dictionary<HostIdentifier, string> hostsToPaths)
        {

            // Re-keys the map to the IIdentifier key type that GetDiagnostics takes and leaves the
            // paths unchanged.
            Dictionary<IIdentifier, String> hosts = hostsToPaths.ToDictionary(kvp => kvp.Key as IIdentifier, kvp => kvp.Value);
            m_hypervisorProxy.GetDiagnostics(hosts);
        }
    }
}
