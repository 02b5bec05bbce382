/*
 * Connect, TestVraInstallations and CollectLogsFromEsxHosts each block for two seconds, then
 * succeed or fail at random through isSuccess. GetAvailableVraInstallLocations returns a generated
 * grid of hosts and datastores. No state is kept between calls, so they can run in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using System.Threading;
using Ixdavan.Zalrolin.Common.VirtualizationManager;

namespace RalbeFen.VraDeploymentDiagnosticsClient
{
    class MockVraDiagnosticsUtils : IVraDeploymentDiagnosticsUtils
    {
        public void Connect(string ip, string userName, string password)
        {
            Thread.Sleep(2000);
            if (!isSuccess())
            {
                throw new Exception("error");
            }
        }

        public Dictionary<NamedEntity<HostIdentifier>, List<NamedEntity<DatastoreIdentifier>>> GetAvailableVraInstallLocations()
        {
            // One fresh server identifier is shared by every host and datastore built in this
            // call, so each call yields identifiers under a new server.
            ServerIdentifier serverIdentifier = new ServerIdentifier(Guid.NewGuid());

            Dictionary<NamedEntity<HostIdentifier>, List<NamedEntity<DatastoreIdentifier>>> result = new
                Dictionary<NamedEntity<HostIdentifier>, List<NamedEntity<DatastoreIdentifier>>>();
            // Ten hosts named h0 to h9 each map to the same ten datastore names d1 to d10, giving
            // 100 pairs.
            for (int i = 0; i < 10; ++i)
            {
                HostIdentifier hostIdentifier = new HostIdentifier(serverIdentifier, "h" + i);
                List<NamedEntity<DatastoreIdentifier>> datastoreIdentifiers = Enumerable.Range(1, 10)
                    .Select(t => new NamedEntity<DatastoreIdentifier>(new DatastoreIdentifier(serverIdentifier, "d" + t), "d" + t)).ToList();

                result[new NamedEntity<HostIdentifier>(hostIdentifier, hostIdentifier.InternalHostName)] = datastoreIdentifiers;
            }

            return result;
        }

        public Dictionary<HostIdentifier, bool> TestVraInstallations(Dictionary<HostIdentifier, DatastoreIdentifier> installLocations)
        {
            Thread.Sleep(2000);
            // Each requested host gets its own random result, and the datastore values are
            // ignored.
            return installLocations.Keys.ToDictionary(t => t, t => isSuccess());
        }

        public void CollectLogsFromEsxHosts(Dictionary<HostIdentifier, string> hostsToPaths)
        {
            Thread.Sleep(2000);
            if (!isSuccess())
            {
                throw new Exception("error");
            }
        }

        private bool isSuccess()
        {
            Random random = new Random();
            // Next(100) yields 0 to 99, so the 50 values below 50 give roughly even odds.
            int randInt = random.Next(100);
            return randInt < 50;
        }
    }
}
