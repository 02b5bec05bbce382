// Stands in for the Virtual Manager's VRA installer: installs the replication driver on an ESX host by writing
// the host's driver file to a datastore through vCenter, and removes it.
using System;
using Ixdavan.Zalrolin.Accessors.Vra.Tracker;
using Ixdavan.Zalrolin.Accessors.VraController;
using Ixdavan.Zalrolin.Common;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Framework.Undo;
using Ixdavan.Zalrolin.HypervisorServices;
using Ixdavan.Zalrolin.Platform.Infrastructure.VraInstallerRsaInfra;
using Ixdavan.Zalrolin.Platform.VCenter.Connector;
using Ixdavan.Zalrolin.Services.Site.SiteController;

namespace Ixdavan.Zalrolin.Platform.VCenter.VraInstallation
{
    public class VcVraInstaller
    {
        private VcVraInstaller()
        {
        }

        public static VcVraInstaller Create(IHypervisorProxy hypervisorProxy, VraInstallerSshInfra vraInstallerSshInfra, ITransactionUndoHandler transactionUndoHandler,
            IUndoManager undoManager, ISiteController siteController, IVraRsaInfra vraRsaInfra, IVraAddressTracker vraAddressTracker,
            IVraConnectorReplacer vraConnectorReplacer, IHostConnector hostConnector, IVraInstallerDriverOperation vraInstallerDriverOperation,
            IVraInstallerDiskOperation vraInstallerDiskOperation, IDriverLoader driverLoader, IUndoResource undoResource)
        {
            return new VcVraInstaller();
        }

        public void InstallDriverWithoutVra(HostIdentifier hostIdentifier, string hostBiosUuid, DatastoreIdentifier datastoreIdentifier, IUndoResource undoResource, VMUuids vmUuids)
        {
            throw new NotSupportedException($"Installing the replication driver on {hostIdentifier} needs the Virtual Manager's VRA installer");
        }

        public void UninstallDriverWithoutVra(HostIdentifier hostIdentifier, string hostBiosUuid, DatastoreIdentifier datastoreIdentifier, IUndoResource undoResource)
        {
            throw new NotSupportedException($"Removing the replication driver from {hostIdentifier} needs the Virtual Manager's VRA installer");
        }
    }
}
