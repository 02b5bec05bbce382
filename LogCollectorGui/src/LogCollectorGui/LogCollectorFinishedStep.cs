/*
 * Final wizard step that shows and logs a summary of the diagnostics collection. StartStep must
 * run first: it keeps the wizard's actions and Next button, relabels Next as "Done", disables Prev
 * and Cancel, then writes the report into the read-only text box. Next, Prev and Cancel only
 * forward to the stored wizard actions.
 */
using System;
using System.Windows.Forms;

using InstallerInfra;
using Ixdavan.Infra.Log;

namespace LogCollectorGui
{
    public partial class LogCollectorFinishedStep : UserControl, IGuiWizardStep, IWizardActions
    {
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Set by StartStep; Next, Prev and Cancel dereference it, so they rely on StartStep having
        /// run.
        /// </summary>
        private IWizardActions m_wizardActions;
        private readonly LogCollectionGuiContext m_data;
        private Button m_nextButton;

        public LogCollectorFinishedStep(LogCollectionGuiContext data)
        {
            this.InitializeComponent();

            m_data = data;
        }
        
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
            m_wizardActions = wizardActions;
            m_nextButton = wizardButtons.Next;
             
            // The wizard's shared Next button becomes the finishing button, and Prev and Cancel
            // are disabled so the user can only end the wizard from here.
            m_nextButton.Text = "Done";

            wizardButtons.Prev.Enabled = false;
            wizardButtons.Cancel.Enabled = false;

            FillButtons();
            EvaluateNextButton();
        }

        private void FillButtons()
        {
            string uploadSuccessFileLocation;
            
            // A null FtpSite selects the local-save message with LocalFileLocation; any other
            // value selects the upload message naming the selected region and upload server type.
            if (m_data.UserData.FtpSite == null)
            {
                uploadSuccessFileLocation = string.Format("Diagnostics bundle was saved at {0}", m_data.LocalFileLocation);
            }
            else
            {
                uploadSuccessFileLocation = string.Format("Diagnostics bundle was uploaded to Ixdavan {0} {1} server",
                    m_data.UserData.SelectedS3TargetRegion,
                    m_data.UserData.SelectedUploadServerType);
            }

            // The multiline TextBox breaks lines on \r\n, so bare \n line ends in the server
            // result are widened; e.g. "a\nb" becomes "a\r\nb".
            string collectionResultFromServer = m_data.CollectionResultFromServer.Replace("\n", "\r\n");

            string reportString = string.Format("Ixdavan Diagnostics Collection completed.\r\n{0}\r\n{1}",
                uploadSuccessFileLocation, collectionResultFromServer);

            reportTextBox.Text = reportString;

            // The same text that is shown is also written to the log.
            s_logger.Info(reportString);
        }

        private void EvaluateNextButton()
        {
            m_nextButton.Enabled = CheckNextEnablement();
        }

        private bool CheckNextEnablement()
        {
            // Always true, so Done is enabled whenever this step starts.
            return true;
        }

        public UserControl GetView()
        {
            return this;
        }

        public string GetOptionalStepName()
        {
            return "Finish";
        }
    }
}
