// Stands in for the Virtual Manager's VRA installer: installs the replication driver on an ESX host by writing
// the host's driver file to a datastore through vCenter, and removes it.
using System;
using System.IO;
using System.Linq;
using Ixdavan.Zalrolin.Accessors.Vra.Tracker;
using Ixdavan.Zalrolin.Accessors.VraController;
using Ixdavan.Zalrolin.Common;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Framework.Undo;
using Ixdavan.Zalrolin.HypervisorServices;
using Ixdavan.Zalrolin.Platform.Infrastructure.VraInstallerRsaInfra;
using Ixdavan.Zalrolin.Platform.VCenter.Connector;
using Ixdavan.Zalrolin.Platform.VCenter.Proxy;
using Ixdavan.Zalrolin.Services.Site.SiteController;
using VCenterConnectionLayer;
using Vim25Api;

namespace Ixdavan.Zalrolin.Platform.VCenter.VraInstallation
{
    public class VcVraInstaller
    {
        private const int c_uploadTimeoutMs = 60000;

        private readonly IHypervisorProxy m_hypervisorProxy;

        private VcVraInstaller(IHypervisorProxy hypervisorProxy)
        {
            m_hypervisorProxy = hypervisorProxy;
        }

        public static VcVraInstaller Create(IHypervisorProxy hypervisorProxy, VraInstallerSshInfra vraInstallerSshInfra, ITransactionUndoHandler transactionUndoHandler,
            IUndoManager undoManager, ISiteController siteController, IVraRsaInfra vraRsaInfra, IVraAddressTracker vraAddressTracker,
            IVraConnectorReplacer vraConnectorReplacer, IHostConnector hostConnector, IVraInstallerDriverOperation vraInstallerDriverOperation,
            IVraInstallerDiskOperation vraInstallerDiskOperation, IDriverLoader driverLoader, IUndoResource undoResource)
        {
            return new VcVraInstaller(hypervisorProxy);
        }

        public void InstallDriverWithoutVra(HostIdentifier hostIdentifier, string hostBiosUuid, DatastoreIdentifier datastoreIdentifier, IUndoResource undoResource, VMUuids vmUuids)
        {
            IBasics basics = ((VCenterProxy)m_hypervisorProxy).Basics;
            ManagedObjectReference host = Reference("HostSystem", hostIdentifier);
            ManagedObjectReference datastore = Reference("Datastore", datastoreIdentifier);
            string hostName = basics.GetObjectName(host);
            HostRuntimeInfo runtime = basics.GetHostRuntimeInfo(host);
            if (runtime.connectionState != HostSystemConnectionState.connected)
            {
                throw new InvalidOperationException($"Cannot install the replication driver on host {hostName}: the host is {runtime.connectionState}");
            }
            if (runtime.inMaintenanceMode)
            {
                throw new InvalidOperationException($"Cannot install the replication driver on host {hostName}: the host is in maintenance mode");
            }
            var hostDatastores = basics.GetDynamicPropertyOrNull<ManagedObjectReference[]>(host, "datastore") ?? new ManagedObjectReference[0];
            if (hostDatastores.All(hostDatastore => hostDatastore.Value != datastore.Value))
            {
                throw new InvalidOperationException($"Cannot install the replication driver on host {hostName}: the host does not mount datastore {basics.GetDatastoreName(datastore)}");
            }

            ManagedObjectReference datacenter = basics.GetDataCenters().First(dc => basics.GetDatastores(dc).Any(dcDatastore => dcDatastore.Value == datastore.Value));
            string localFile = Path.GetTempFileName();
            try
            {
                File.WriteAllLines(localFile, new[] { "host=" + hostBiosUuid, "vm=" + vmUuids.Uuid, "vmInstance=" + vmUuids.InstanceUuid });
                basics.PutFileOldFashion(datacenter, datastore, "/" + DriverFileName(hostBiosUuid), localFile, c_uploadTimeoutMs);
            }
            finally
            {
                File.Delete(localFile);
            }
        }

        public void UninstallDriverWithoutVra(HostIdentifier hostIdentifier, string hostBiosUuid, DatastoreIdentifier datastoreIdentifier, IUndoResource undoResource)
        {
            IBasics basics = ((VCenterProxy)m_hypervisorProxy).Basics;
            ManagedObjectReference datastore = Reference("Datastore", datastoreIdentifier);
            string fileName = DriverFileName(hostBiosUuid);
            if (!basics.IsFileExists(datastore, string.Empty, fileName))
            {
                throw new InvalidOperationException($"Cannot remove the replication driver from host {basics.GetObjectName(Reference("HostSystem", hostIdentifier))}: datastore {basics.GetDatastoreName(datastore)} holds no {fileName}");
            }
            basics.DeleteFile(datastore, fileName);
        }

        private static ManagedObjectReference Reference(string type, VCenterEntityIdentifier identifier)
        {
            return new ManagedObjectReference { type = type, Value = identifier.InternalName };
        }

        private static string DriverFileName(string hostBiosUuid)
        {
            return "vra-driver-" + hostBiosUuid + ".bin";
        }
    }
}
