/*
 * Drives a sequence of modal dialogs. It asks for vCenter credentials and connects, lets the user
 * pick a datastore for each host, runs the tests behind a loading form, and then shows per-host
 * results. The order matters, because host selection reads the locations that Connect builds.
 * Cancelling any dialog throws CancelPressedException. RunWizard catches that and every other
 * exception without reporting it, so the wizard just ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ixdavan.Common;
using Ixdavan.Zalrolin.Common.VirtualizationManager;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace RalbeFen.VraDeploymentDiagnosticsClient
{
    public class VraDeploymentDiagnosticsWizard
    {
        /// <summary>
        /// A static switch read by RunWizard. When it is true, MockVraDiagnosticsUtils is used
        /// instead of a live vCenter connection.
        /// </summary>
        public static bool s_useMock = false;
        public static void RunWizard()
        {
            try
            {
                IVraDeploymentDiagnosticsUtils vraDeploymentDiagnosticsUtils;

                if (s_useMock)
                {
                    vraDeploymentDiagnosticsUtils = new MockVraDiagnosticsUtils();
                } else
                {
                    vraDeploymentDiagnosticsUtils = new VraDeploymentDiagnosticsUtil();
                }

                ConnectToVcenter(vraDeploymentDiagnosticsUtils);

                Dictionary<NamedEntity<HostIdentifier>, DatastoreIdentifier> hostsAndDatastores = SelectHostsAndDatastores(vraDeploymentDiagnosticsUtils);

                // Display names are stripped from the keys because the tests take plain host
                // identifiers.
                Dictionary<HostIdentifier, bool> testResults = PerformTests(vraDeploymentDiagnosticsUtils, hostsAndDatastores.ToDictionary(kvp => kvp.Key.Entity, kvp => kvp.Value));

                // Reattaches display names for the results form. Each testResults lookup relies on
                // the tests returning an entry for every selected host, which
                // VraDeploymentDiagnosticsUtil does.
                Dictionary<NamedEntity<HostIdentifier>, bool> hostsIdsToResults = hostsAndDatastores.Keys.ToDictionary(ni => ni, ni => testResults[ni.Entity]);


                ShowResults(vraDeploymentDiagnosticsUtils, hostsIdsToResults);
            } catch(Exception)
            {
            }
        }


        private static Dictionary<HostIdentifier, bool> PerformTests(IVraDeploymentDiagnosticsUtils vraDeploymentDiagnosticsUtils, Dictionary<HostIdentifier, DatastoreIdentifier> hostsAndDatastores)
        {
            // The loading form is disposed when the block exits, including when the tests throw.
            using (LoadingForm.ShowLoadingForm("Testing", "This operation may take several minutes"))
            {
                return vraDeploymentDiagnosticsUtils.TestVraInstallations(hostsAndDatastores);
            }
        }

        private static void ShowResults(IVraDeploymentDiagnosticsUtils vraDeploymentDiagnosticsUtils, Dictionary<NamedEntity<HostIdentifier>, bool> testResults)
        {
            VraInstallDiagnosticsResultsForm resultsWindow = new VraInstallDiagnosticsResultsForm(testResults, vraDeploymentDiagnosticsUtils);
            resultsWindow.ShowDialog();
        }

        private static Dictionary<NamedEntity<HostIdentifier>, DatastoreIdentifier> SelectHostsAndDatastores(IVraDeploymentDiagnosticsUtils vraDeploymentDiagnosticsUtils)
        {
            var hostList = vraDeploymentDiagnosticsUtils.GetAvailableVraInstallLocations();
            var hostsAndDatastores = MultiHostSelectionForm.Run(hostList);
            // A null result means the selection form closed without a choice, which is treated as
            // a cancel.
            if (hostsAndDatastores == null)
                throw new CancelPressedException();
            return hostsAndDatastores;
        }

        private static void ConnectToVcenter(IVraDeploymentDiagnosticsUtils vraDeploymentDiagnosticsUtil)
        {
            // Repeats until Connect succeeds or the user declines to retry.
            while (true)
            {
                VcCredentialsForm credentials = new VcCredentialsForm();
                credentials.ShowDialog();
                // A null Ip means the credentials dialog was dismissed without input.
                if (credentials.Ip == null)
                    throw new CancelPressedException();
                using (LoadingForm.ShowLoadingForm("Connecting to vCenter Server", "Connecting to the vCenter Server may take several minutes."))
                {
                    try
                    {
                        vraDeploymentDiagnosticsUtil.Connect(credentials.Ip, credentials.UserName, credentials.Password);
                        // Leaving the loop also disposes the loading form through the using block.
                        break;
                    }
                    catch (Exception exc)
                    {
                        var errorMessage = string.Format("Cannot connect to vCenter Server {0} ({1})", credentials.Ip, exc.Message);
                        DialogResult dr = MessageBox.Show(errorMessage, "", MessageBoxButtons.RetryCancel);
                        // Any answer other than Retry ends the wizard through the cancel
                        // exception. Retry shows a new credentials form.
                        if (dr != DialogResult.Retry)
                        {
                            throw new CancelPressedException();
                        }
                    }
                }
            }
        }
    }
}
