/*
 * Runs a driver install and then an uninstall on one host and datastore, using a VcVraInstaller
 * built from the supplied dependencies, to check whether driver deployment works there. The
 * uninstall is attempted even when the install throws. Afterwards the most recent exception, if
 * any, is rethrown, so the caller sees a failure from either step only after both have run.
 */
using System;

using Ixdavan.Common;

using Ixdavan.Zalrolin.Common;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.HypervisorServices;
using Ixdavan.Zalrolin.Framework.Undo;

using Ixdavan.Zalrolin.Platform.Infrastructure.VraInstallerRsaInfra;
using Ixdavan.Zalrolin.Accessors.Vra.Tracker;

using Ixdavan.Zalrolin.Accessors.VraController;

using Ixdavan.Zalrolin.Platform.VCenter.VraInstallation;
using Ixdavan.Zalrolin.Platform.VCenter.Connector;
using Ixdavan.Zalrolin.Platform.VCenter.SSH;

using Ixdavan.Zalrolin.Services.Site.SiteController;
using Ixdavan.Zalrolin.Platform;

namespace RalbeFen.VraDeploymentDiagnosticsClient
{
    public class VraDeploymentDiagnostics
    {
        public static void TestDriverDeployment(
            IHypervisorProxy hypervisorProxy,
            HostIdentifier hostIdentifier,
            DatastoreIdentifier datastoreIdentifier,
            ITransactionUndoHandler transactionUndoHandler,
            IUndoResource undoResource,
            IUndoManager undoManager,
            ISiteController siteController,
            IVraRsaInfra vraRsaInfra,
            IVraAddressTracker vraAddressTracker,
            IVraConnectorReplacer vraConnectorReplacer,
            IHostConnector hostConnector,
            IVraInstallerDriverOperation vraInstallerDriverOperation,
            IVraInstallerDiskOperation vraInstallerDiskOperation,
            IDriverLoader driverLoader)
        {
            // Holds the latest failure: if both steps throw, the uninstall exception replaces the
            // install one, and the install exception is lost.
            Exception exception = null;
            VcVraInstaller installer = VcVraInstaller.Create(
                hypervisorProxy,
                new VraInstallerSshInfra(hypervisorProxy, new EsxSshConnectionFactory(null), null),
                transactionUndoHandler,
                undoManager,
                siteController,
                vraRsaInfra,
                vraAddressTracker,
                vraConnectorReplacer,
                hostConnector,
                vraInstallerDriverOperation,
                vraInstallerDiskOperation,
                driverLoader,
                null
            );

            // Hyphens are stripped from the BIOS UUID, so "ab-cd" becomes "abcd". Install and
            // uninstall both receive this same value.
            string hostBiosUuid = hypervisorProxy.GetBiosUuid(hostIdentifier).Replace("-", "");

            try
            {
                installer.InstallDriverWithoutVra(hostIdentifier, hostBiosUuid, datastoreIdentifier, null, new VMUuids("uuid", "instance uuid"));
            }
            catch (Exception ex)
            {
                exception = ex;
            }

            try
            {
                // Runs whatever the install outcome was, so a driver left behind by a failed
                // install still gets an uninstall attempt.
                installer.UninstallDriverWithoutVra(hostIdentifier, hostBiosUuid, datastoreIdentifier, null);
            }
            catch (Exception ex)
            {
                exception = ex;
            }
            

            if (exception != null)
            {
                // Rethrowing the stored object reports the failure only after both install and
                // uninstall have been tried.
                throw exception;
            }
        }
    }
}
