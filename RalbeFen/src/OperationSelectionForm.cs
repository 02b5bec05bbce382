/*
 * Shows a choice of diagnostic operations and, when Next is pressed, runs the operation for the
 * checked radio button: a log collection wizard, a standalone local collection, or the external
 * configuration tool. The constructor builds a client for the internal services site on localhost
 * and resolves the process directory and its parent. It then enables each option from four checks:
 * the local collector, the stored storage provider, whether the tool exists, and public-cloud
 * status. Next presses within 500 ms of the last finished action are ignored.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Ixdavan.Infra.Communication;
using Ixdavan.Infra.Log;
using Ixdavan.Infra.ProcessDirectory;
using Ixdavan.Infra.Storage.Configuration;
using Ixdavan.Infra.Storage.Configuration.Providers.SqlServer;
using Ixdavan.Zalrolin.Managers.Site.InternalServices;
using System.Runtime.CompilerServices;
using Ixdavan.Infra.Communication.Security.SharedSecret;

namespace RalbeFen
{
    public partial class OperationSelectionForm : Form
    {
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        private readonly string m_configurationToolExe;
        private readonly string m_currentDir;
        private readonly string m_baseIxdavanDir;

        private const string c_host = "localhost";
        private const int c_port = 9080;
        private const string c_internalServicesSiteServiceName = "InternalServicesSiteService";
        private static readonly TimeSpan s_debounceTime = TimeSpan.FromMilliseconds(500);
        private readonly IInternalServicesSiteService m_internalServicesSiteService;
        /// <summary>
        /// Starting at MinValue means the first Next press always passes the debounce check.
        /// </summary>
        private DateTime m_lastActionPerformedAt = DateTime.MinValue;//To support hotkeys we need to debounce duplicated events

        public OperationSelectionForm()
        {
            InitializeComponent();

            IProtectedSecret dataProtector = new ProtectedDataUtil();
            m_internalServicesSiteService = InternalServicesClientFactory.Create<IInternalServicesSiteService>(dataProtector, c_host, c_port, c_internalServicesSiteServiceName);
            m_currentDir = ProcessDirectoryController.GetDirectoryName();
            // GetParent returns null for a root directory, so a process directory at a drive root
            // makes this line throw.
            m_baseIxdavanDir = Directory.GetParent(m_currentDir)!.FullName;
            m_configurationToolExe = Path.Combine(m_currentDir, "Ixdavan.Zalrolin.Configuration.Dashboard.exe");

            logCollectionRadio.Checked = true;

            emergencyCollectionRadioButton.Enabled = LogCollection.StandaloneLogCollection.IsLocalZalrolinCollector();
            sqlServerCredentialsRadioButton.Enabled = IsDatabaseSqlServerType() && IsConfigurationToolExeExists();
            // Because of short-circuiting, the remote public-cloud query only happens when the
            // tool executable exists.
            reconfigureZalrolinBtn.Enabled = IsConfigurationToolExeExists() && !CheckIfPublicCloud();
        }

        private bool IsConfigurationToolExeExists()
        {
            return File.Exists(m_configurationToolExe);
        }

        private bool IsDatabaseSqlServerType()
        {
            // With no stored storage properties, the database counts as not SQL Server, so the
            // credentials option stays disabled.
            if (!PersistentStorageProperties.Exists(m_baseIxdavanDir))
            {
                return false;
            }

            IStorageProperties storageProperties = PersistentStorageProperties.Read(m_baseIxdavanDir);
            return storageProperties.Provider is SqlServerProvider;
        }

        private bool CheckIfSupportedUpdatesFileExists()
        {
            return File.Exists(Path.Combine(m_baseIxdavanDir, "supported_updates.txt"));
        }

        private bool CheckIfPublicCloud()
        {
            try
            {
                bool isPublicCloud = m_internalServicesSiteService.IsLocalSitePublicCloud();
                s_logger.Info(FormattableStringFactory.Create("Disabling reconfigure because it is not supported on public cloud: {0}", isPublicCloud), nameof(CheckIfPublicCloud));
                return isPublicCloud;
            }
            catch (Exception ex)
            {
                s_logger.Debug("Unhandled exception on : " + ex.Message, null, nameof(CheckIfPublicCloud));
                // If the service call fails, the presence of supported_updates.txt in the parent
                // directory counts as not public cloud. Its absence counts as public cloud, which
                // disables reconfigure.
                return !CheckIfSupportedUpdatesFileExists();
            }
        }

        private void RunForm(Form form)
        {
            Run(() => form.ShowDialog());
        }

        /// <summary>
        /// Hides this form while the action runs synchronously, then shows it again once the action
        /// returns.
        /// </summary>
        private void Run(Action action)
        {
            Visible = false;
            action();
            Visible = true;
        }

        private void nextButton_Click(object sender, EventArgs e)
        {
            // Example: if the last action finished at t and the next click arrives at t+300 ms,
            // 300 ≤ 500 and the click is ignored; at t+600 ms it proceeds.
            var timeSinceLastAction = DateTime.Now - m_lastActionPerformedAt;
            if (timeSinceLastAction <= s_debounceTime)
            {
                return;
            }

            // The checks are separate ifs, but the radio buttons share one container, so at most
            // one branch runs.
            if (logCollectionRadio.Checked)
            {
                var collectionWizard = new LogCollection.LogCollectionWizard();
                collectionWizard.Run();
            }

            if (emergencyCollectionRadioButton.Checked)
            {
                // Button2 (No) is the default button, so pressing Enter on this prompt declines
                // the local collection.
                var confirmation = MessageBox.Show(@"This type of of log collection only collect local Ixdavan Virtual Manager logs. For standard diagnostics select ""Collect Ixdavan logs for use by Ixdavan support"". Are you sure you want to continue?", "Local Collection Confirmation",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (confirmation == DialogResult.Yes)
                {
                    var collectionWizard = new LogCollection.StandaloneLogCollection();
                    collectionWizard.Run();
                }

            }

            if (reconfigureZalrolinBtn.Checked)
            {
                var processStartInfo = GetConfigurationProcessStartInfo();
                // This waits for the tool to exit, blocking the form until it closes. The
                // credentials branch below starts the tool without waiting.
                StartConfigurationTool(processStartInfo);
            }

            if (sqlServerCredentialsRadioButton.Checked)
            {
                var processStartInfo = GetConfigurationProcessStartInfo();
                processStartInfo.Arguments = "Database";
                Process.Start(processStartInfo);
            }

            // The timestamp is taken after the operation returns, so the 500 ms window counts from
            // completion. That absorbs repeated events queued while a blocking operation ran.
            m_lastActionPerformedAt = DateTime.Now;
        }

        private ProcessStartInfo GetConfigurationProcessStartInfo()
        {
            var startInfo = new ProcessStartInfo();
            // The working directory comes from the executing assembly's location, not from
            // m_currentDir.
            startInfo.WorkingDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            startInfo.FileName = m_configurationToolExe;
            return startInfo;
        }

        private void StartConfigurationTool(ProcessStartInfo processStartInfo)
        {
            // Disposing releases the Process handle once the tool has exited.
            using (var process = Process.Start(processStartInfo))
            {
                process.WaitForExit();
            }
        }

        private void doneButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
