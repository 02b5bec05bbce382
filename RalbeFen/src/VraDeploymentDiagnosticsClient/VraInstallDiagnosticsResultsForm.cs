/*
 * Lists the install outcome for each host from a map of named host to success flag. If any host
 * failed, it shows a collection panel whose path box is prefilled with a timestamped zip path on
 * the desktop; the user can change that path through a save dialog. Collect maps each failed host
 * to its own target file and hands that map to the diagnostics utilities. The constructor, the
 * path builders and the failed-host query all read the same results map.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ixdavan.Zalrolin.Common.VirtualizationManager;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using RalbeFen.VraDeploymentDiagnosticsClient;
using NamedHostIdentifier = Ixdavan.Zalrolin.Common.VirtualizationManager.NamedEntity<Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter.HostIdentifier>;

namespace RalbeFen.VraDeploymentDiagnosticsClient
{
    public partial class VraInstallDiagnosticsResultsForm : Form
    {
        private readonly IVraDeploymentDiagnosticsUtils m_vraDeploymentDiagnosticsUtils;
        /// <summary>
        /// Keyed by named host; a false value marks a failed install.
        /// </summary>
        private readonly Dictionary<NamedHostIdentifier, bool> m_testResults;

        public VraInstallDiagnosticsResultsForm(Dictionary<NamedHostIdentifier, bool> testResults, IVraDeploymentDiagnosticsUtils vraDeploymentDiagnosticsUtils)
        {
            m_vraDeploymentDiagnosticsUtils = vraDeploymentDiagnosticsUtils;
            m_testResults = testResults; 
            // The controls are created here, so the list and panel can only be filled after this
            // call.
            InitializeComponent();

            resultsList.Items.Clear();
            foreach (var namedHostIdentifier in testResults.Keys)
            {
                string lineToAdd = testResults[namedHostIdentifier] 
                    ? String.Format("Successfully installed on host {0}", namedHostIdentifier.Name)
                    : String.Format("Failed to instal on host {0}", namedHostIdentifier.Name);
                resultsList.Items.Add(lineToAdd);
            }

            // Collection is offered only when at least one host failed.
            if (m_testResults.Values.Any(t => !t))
            {
                collectionGroupBox.Visible = true;
                logFilePathTextBox.Text = CreateInitialCollectionFileName();
            }
            else
            {
                collectionGroupBox.Visible = false;
            }
        }

        private string CreateInitialCollectionFileName()
        {
            string specificHostPart = "";
            var failedHosts = GetFailedHosts();
            // With exactly one failed host, its name goes into the default file name, so a host
            // named "esx 01" adds the suffix "_esx_01".
            if (failedHosts.Count() == 1)
            {
                specificHostPart = String.Format("_{0}", CleanName(failedHosts.First().Name));
            }
            // hh is a 12-hour hour, so the AM/PM designator tt keeps morning and evening names
            // apart.
            string currentTime = string.Format("{0:yyyy-MM-dd_hh-mm-ss-tt}", DateTime.Now);
            return Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + @"\Ixdavan_SupportLogs_" +
                   currentTime + specificHostPart + ".zip";
        }

        private void logOpenFileButton_Click(object sender, EventArgs e)
        {
            var saveFileDialog = new SaveFileDialog
            {
                Title = "Select log package location",
                AddExtension = true,
                DefaultExt = "zip"
            };
            string currentPath = logFilePathTextBox.Text;
            saveFileDialog.FileName = System.IO.Path.GetFileName(currentPath);
            // A blank path gives an empty initial directory instead of passing a blank string to
            // GetDirectoryName.
            saveFileDialog.InitialDirectory = String.IsNullOrWhiteSpace(currentPath) ? "" : System.IO.Path.GetDirectoryName(currentPath);
            var fileDialogResult = saveFileDialog.ShowDialog();
            if (fileDialogResult == DialogResult.OK)
            {
                logFilePathTextBox.Text = saveFileDialog.FileName;
            }
        }

        private void collectButton_Click(object sender, EventArgs e)
        {
            // The using block disposes the loading form whether collection succeeds or throws.
            using (LoadingForm.ShowLoadingForm("Collecting diagnostics data", "This operation may take a few minutes"))
            {
                try
                {
                    var fileNames = CreateFileNames();
                    m_vraDeploymentDiagnosticsUtils.CollectLogsFromEsxHosts(fileNames);
                    MessageBox.Show("Successfully collected logs");
                    // The form closes only on success; after a failure it stays open so the user
                    // can change the path and retry.
                    Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(String.Format("Failed to collect logs: {0}", ex.Message));
                }
            }
        }

        private Dictionary<HostIdentifier, string> CreateFileNames()
        {
            string baseName = logFilePathTextBox.Text;
            var failedHosts = GetFailedHosts();
            // The single-host default name already carries the host suffix, so the path is used
            // unchanged.
            if (failedHosts.Count() == 1)
            {
                // if only one host failed, leave file name as is
                return new Dictionary<HostIdentifier, string>()
                {
                    {failedHosts.First().Entity, baseName}
                };
            }
            // With several failed hosts, each gets the base name plus its cleaned host name, so
            // "C:\x\Logs.zip" and host "a b" give "C:\x\Logs_a_b.zip".
            var nameDict = failedHosts.ToDictionary(nh => nh.Entity,
                                                    nh => CreateDiagnosticsFileNameForHost(baseName, nh.Name));
            return nameDict;
        }

        private static string CreateDiagnosticsFileNameForHost(string baseFileName, string hostName)
        {
            string cleanName = CleanName(hostName);
            string extension = System.IO.Path.GetExtension(baseFileName);
            string fileNameWithoutExtension = System.IO.Path.GetFileNameWithoutExtension(baseFileName);
            // GetDirectoryName can return null, for example for a root path; an empty string keeps
            // Combine working.
            string directory = System.IO.Path.GetDirectoryName(baseFileName) ?? "";
            string fileNameWithHostNameAndExtension = System.IO.Path.Combine(directory, String.Format("{0}_{1}{2}", fileNameWithoutExtension, cleanName, extension));
            return fileNameWithHostNameAndExtension;
        }

        private IEnumerable<NamedHostIdentifier> GetFailedHosts()
        {
            // The query is lazy, so it is evaluated again each time it is enumerated.
            return m_testResults.Where(kvp => !kvp.Value).Select(kvp => kvp.Key);
        }

        private static string CleanName(string hostName)
        {
            // Only spaces are replaced; other characters pass through unchanged.
            return hostName.Replace(" ", "_");
        }

        private void doneButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
