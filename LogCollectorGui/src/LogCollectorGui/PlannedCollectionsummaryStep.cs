/*
 * Builds the read-only plain-text summary of the planned log collection and shows it as a wizard
 * step. When the wizard enters the step, StartStep stores the wizard's actions and Next button and
 * relabels that button "Start". It then builds the summary from the shared context's user choices
 * and site info, writes it to the log and puts it in the text box. The summary has a header
 * (address, organization, time window, upload or save target), one block per chosen site, and an
 * expected-size line. Next, Prev and Cancel only forward to the actions received in StartStep, so
 * they depend on StartStep having run.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using InstallerInfra;
using Ixdavan.Infra.IO.Serialization;
using Ixdavan.Infra.Log;
using Ixdavan.Zalrolin.Common.LogCollection;
using Ixdavan.Zalrolin.Common.SiteControl;

namespace LogCollectorGui
{
    public partial class PlannedCollectionsummaryStep : UserControl, IGuiWizardStep, IWizardActions
    {
        #region Members

        /// <summary>
        /// Set by StartStep and null before it, so the forwarding methods below need StartStep to
        /// run first.
        /// </summary>
        private IWizardActions m_wizardActions;
        /// <summary>
        /// Shared wizard context. This step only reads from it: user choices, site info and the
        /// local file location.
        /// </summary>
        private readonly LogCollectionGuiContext m_data;
        private Button m_nextButton;
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        #endregion

        public PlannedCollectionsummaryStep(LogCollectionGuiContext data)
        {
            InitializeComponent();
            m_data = data;
        }

        #region displayControl functions

        public void Next()
        {
            m_wizardActions.Next();
        }

        public void Prev()
        {
            m_wizardActions.Prev();
        }

        public void Cancel()
        {
            m_wizardActions.Cancel();
        }

        public void StartStep(IWizardButtons wizardButtons, IWizardActions wizardActions, InstallerWizardDirection installerWizardDirection)
        {
            // EvaluateNextButton uses m_nextButton, so the button must be stored before that call.
            // The summary is rebuilt on every entry so it reflects changes made in other steps.
            m_wizardActions = wizardActions;
            m_nextButton = wizardButtons.Next;
            m_nextButton.Text = "Start";
            FillButtons();
            EvaluateNextButton();
        }

        private void FillButtons()
        {
            // The builders use bare \n breaks. Converting once here means the log and the text box
            // get the same CRLF text.
            string summaryText = FixNewLines(CreateSummaryText());
            s_logger.Info("Collection Summary:");
            s_logger.Info(summaryText);
            summaryTextBox.Text = summaryText;
        }

        private void EvaluateNextButton()
        {
            // Nothing on this step can block moving on, so the button is enabled unconditionally.
            m_nextButton.Enabled = true;
        }

        /// <summary>
        /// The multiline TextBox breaks lines only on \r\n.
        /// </summary>
        private static string FixNewLines(string text)
        {
            // Normalizing to \n first avoids doubling. For example, "a\r\nb\nc" becomes "a\nb\nc"
            // and then "a\r\nb\r\nc". Without the first Replace, the existing \r\n would turn into
            // \r\r\n.
            return text.Replace("\r\n", "\n").Replace("\n", "\r\n");
        }

        public UserControl GetView()
        {
            return this;
        }

        public string GetOptionalStepName()
        {
            return "Summary";
        }

        #endregion

        #region Make Summary Text
        /// <summary>
        /// Output order is the header, then one block per chosen site in SitesToCollectFrom order,
        /// then the expected-size line.
        /// </summary>
        private string CreateSummaryText()
        {
            LogCollectorGuiUserChoices userChoices = m_data.UserData;
            var summaryText = CreateHeaderText(userChoices);

            foreach (SiteIdentifier siteId in userChoices.SitesToCollectFrom)
            {
                // First throws InvalidOperationException if a chosen site has no matching entry in
                // SitesInfo.
                LogCollectionSiteInfo logCollectionSiteInfo = m_data.SitesInfo.First(site => site.SiteId.Equals(siteId));
                summaryText.Append(string.Format("\nSite {0}:\n", logCollectionSiteInfo.SiteDisplayName));
                // This line is written for every chosen site, whatever else is selected for it.
                summaryText.Append("--- ZALROLIN logs and general diagnostics\n");

                // Each helper returns an empty string when it has nothing to report, so a site
                // block may contain only the two lines above.
                summaryText.Append(CreateSummaryVraText(userChoices, siteId, logCollectionSiteInfo));
                summaryText.Append(CreateSummaryEsxText(userChoices, siteId, logCollectionSiteInfo));
                summaryText.Append(CreateSummaryVcdText(userChoices, siteId, logCollectionSiteInfo));
            }


            // The sum covers every known site in SitesInfo, not only the chosen ones. For example,
            // sites with 100 and 250 KB give 350.
            long totalSize = m_data.SitesInfo.Sum(a => a.PublicCloudLogsSizeInKb);
            summaryText.Append("\n"+CollectionSizeCalculator.GetExpectedString(userChoices,totalSize)+"\n");


            return summaryText.ToString();
        }

        private static string CreateSummaryVcdText(LogCollectorGuiUserChoices userChoices, SiteIdentifier siteId, LogCollectionSiteInfo logCollectionSiteInfo)
        {
            // A local site gets a VCD line when local VCD collection is on and a request exists. A
            // remote site gets one only when it equals RemoteVCDSite, so at most that one remote
            // site shows a VCD line.
            if (logCollectionSiteInfo.IsLocal)
            {
                if (userChoices.CollectLocalVCDLogs && userChoices.LocalVCDRequest != null)
                {
                    return $"--- VCD Bundle from {userChoices.LocalVCDRequest.Ip}\n";
                }
            }
            else
            {
                if (userChoices.CollectRemoteVCDLogs && userChoices.RemoteVCDSite != null)
                {
                    if (siteId.Equals(userChoices.RemoteVCDSite))
                    {
                        return $"--- VCD Bundle from {userChoices.RemoteVCDRequest.Ip}\n";
                    }
                }
            }

            return string.Empty;
        }

        private static string CreateSummaryEsxText(LogCollectorGuiUserChoices userChoices, SiteIdentifier siteId, LogCollectionSiteInfo logCollectionSiteInfo)
        {
            // Host ids with no match in the site's Hosts are skipped without notice. A site can
            // therefore have an EsxHosts entry and still produce an empty string.
            if (userChoices.IncludeEsxLogs && userChoices.EsxHosts.ContainsKey(siteId))
            {
                var text = new StringBuilder();
                var esxHost = userChoices.EsxHosts[siteId];
                foreach (var hostId in esxHost)
                {
                    LogCollectionHostInfo logCollectionHostInfo = logCollectionSiteInfo.Hosts.FirstOrDefault(h => h.Id.Equals(hostId));
                    if (logCollectionHostInfo != null)
                    {
                        text.Append("--- Hypervisor Host diagnostics from host " + logCollectionHostInfo.DisplayName + "\n");
                    }
                }

                return text.ToString();
            }

            return string.Empty;
        }

        private static string CreateSummaryVraText(LogCollectorGuiUserChoices userChoices, SiteIdentifier siteId, LogCollectionSiteInfo logCollectionSiteInfo)
        {
            // Any entry for the site, even an empty list, takes precedence. The public-cloud
            // fallback line appears only when VraList has no key for the site at all.
            if (userChoices.VraList.ContainsKey(siteId))
            {
                var text = new StringBuilder();
                var vraList = userChoices.VraList[siteId];
                foreach (var hostId in vraList)
                {
                    LogCollectionHostInfo logCollectionHostInfo = logCollectionSiteInfo.Hosts.FirstOrDefault(h => h.Id.Equals(hostId));
                    if (logCollectionHostInfo != null)
                    {
                        text.Append(string.Format("--- VRA from host {0}\n",logCollectionHostInfo.DisplayName));
                    }
                }
                return text.ToString();
            }
            else if (logCollectionSiteInfo.IsPublicCloud)
            {
                return "--- VRA logs from local site\n";
            }

            return string.Empty;
        }

        private StringBuilder CreateHeaderText(LogCollectorGuiUserChoices userChoices)
        {
            // ToLocalTime converts according to the DateTime's Kind, and a value already of Local
            // kind is returned unchanged. The header prints the original values next to the
            // converted ones.
            var startLocalTime = userChoices.StartTime.ToLocalTime();
            var endLocalTime = userChoices.EndTime.ToLocalTime();
            var headerText = new StringBuilder();
            headerText.Append(string.Format("ZALROLIN {0} Port {1}\n", userChoices.ZalrolinAddress, userChoices.ZalrolinPort));
            headerText.Append(string.Format("Organization/Customer Name: {0}\n", userChoices.Organization));
            headerText.Append(string.Format("{0} hours of logs from UTC {1} (ZALROLIN OS Time {2}) until UTC {3} (ZALROLIN OS Time {4})\n", userChoices.NumberOfHoursToCollect, userChoices.StartTime, startLocalTime, userChoices.EndTime, endLocalTime));

            // A non-null FtpSite selects the upload line, although that line itself shows only the
            // S3 region and server type. Otherwise the local save path is shown.
            if (userChoices.FtpSite != null)
            {
                headerText.Append(GetUploadInfoStringForDisplay(userChoices));
            }
            else
            {
                headerText.Append(string.Format("Bundle will be saved at {0}\n", m_data.LocalFileLocation));
            }

            // Separates the header from the per-site blocks, each of which also starts with its
            // own \n.
            headerText.Append("\n");
            return headerText;
        }

        private static string GetUploadInfoStringForDisplay(LogBundleUploadProtocolChoicesHolder userChoices)
        {
            return string.Format("Bundle will be uploaded to Ixdavan {0} {1} server\n",
                userChoices.SelectedS3TargetRegion, userChoices.SelectedUploadServerType);
        }
        #endregion
    }
}
