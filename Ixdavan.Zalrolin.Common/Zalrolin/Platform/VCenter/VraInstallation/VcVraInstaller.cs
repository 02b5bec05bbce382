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
    /// <summary>
    /// Installs the replication driver on an ESX host of a vCenter, and removes it. The installation itself is
    /// the Virtual Manager's VRA installer, which this code base does not hold: installing and removing fail
    /// with that reason, so a diagnostics run reports the host as failed instead of pretending.
    /// </summary>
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
