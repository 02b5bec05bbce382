/*
 * Implements the wizard step where the user picks where the log bundle is saved locally and,
 * optionally, which target server and upload method it is sent with. StartStep loads the shared
 * LogCollectionGuiContext into the controls, and every edit to the path or the upload checkbox
 * re-runs EvaluateButtons to refresh the Next button, the size label and the tooltip. Next checks
 * disk space and collection size and asks for a case number when uploading; then SaveData writes
 * the choices back to the context before control passes to the wizard. Prev also saves, so choices
 * survive navigating backwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Ixdavan.Infra;
using Ixdavan.Zalrolin.Common;
using Ixdavan.Zalrolin.Common.SiteControl;
using InstallerInfra;
using Ixdavan.Infra.Log;
using Ixdavan.Infra.IO.Serialization;
using Ixdavan.Zalrolin.Common.LogCollection;
using Ixdavan.Zalrolin.Managers.Support.LogCollector;
using Ixdavan.Zalrolin.Services.LogCollector.LogUpload;
using Microsoft.VisualBasic;


namespace LogCollectorGui
{
    public partial class LogCollectorCollectionDetailsStep : UserControl, IGuiWizardStep, IWizardActions
    {
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Supplied by StartStep, so Next, Prev and Cancel only work after the wizard has started
        /// this step.
        /// </summary>
        private IWizardActions m_wizardActions;
        /// <summary>
        /// Shared wizard state; FillButtons reads it and SaveData writes it, so other steps see the
        /// same collection settings.
        /// </summary>
        private readonly LogCollectionGuiContext m_data;
        private Button m_nextButton;
        /// <summary>
        /// Given the sites and a required size in MB, returns a message; Next treats an empty
        /// string as enough space.
        /// </summary>
        private readonly Func<List<SiteIdentifier>, int, string> m_validateEnoughSpaceInDisk;
        private readonly ToolTip m_toolTip;

        public LogCollectorCollectionDetailsStep(LogCollectionGuiContext data, Func<List<SiteIdentifier>, int, string> validateEnughSpaceInDisk)
        {
            InitializeComponent();
            // Tweak flags decide which controls show: with S3 on, the S3 option appears; otherwise
            // the server names get suffixes. The protocol group and its click handlers exist only
            // when FTP upload is supported.
            var logsCollectionTweaks = Tweaks.Get<LogCollectionTweaksRepository>();
            if (logsCollectionTweaks.IsS3UploadOn.Value)
            {
                UploadToS3RadioButton.Visible = true;
            }
            else
            {
                europeFtpRadio.Text += " (ftp-emea.example)";
                usFtpRadio.Text += " (ftp-us.example)";
            }

            if (logsCollectionTweaks.IsFtpUploadSupported.Value)
            {
                protocolGroupBox.Visible = true;
                FtpProtocolRadioButton.Click += this.FtpProtocolRadioButton_Click;
                // HTTPS reuses the FTP handler, so choosing either non-S3 method hides APJ.
                httpProtocolRadioButton.Click += this.FtpProtocolRadioButton_Click;
                UploadToS3RadioButton.Click += this.UploadToS3RadioButton_Click;
            }

            m_data = data;
            m_toolTip = new ToolTip { InitialDelay = 50 };
            m_validateEnoughSpaceInDisk = validateEnughSpaceInDisk;
        }

        private void UploadToS3RadioButton_Click(object sender, EventArgs e)
        {
            // APJ is offered only as an S3 target.
            this.ApjRadioButton.Visible = true;
        }

        private void FtpProtocolRadioButton_Click(object sender, EventArgs e)
        {
            // APJ is moved back to North America before it is hidden, so a hidden button is never
            // left as the selection.
            if (this.ApjRadioButton.Checked)
            {
                this.ApjRadioButton.Checked = false;
                usFtpRadio.Checked = true;
            }

            this.ApjRadioButton.Visible = false;
        }

        public void Next()
        {
            // The expected size in MB drives both the disk check and the large-collection warning
            // below.
            var maxSize = CollectionSizeCalculator.GetExpectedCollectionSizeInMB(m_data.UserData, 0L);
            try
            {
                // additional 3GB it is some kind of buffer for free space.
                string validationMessage = string.Empty;
                // A single site with an empty GUID is checked against the local disk; any other
                // site list goes to the injected validator. For example, 250 MB expected requires
                // 3250 MB free.
                if (m_data.UserData.SitesToCollectFrom != null && m_data.UserData.SitesToCollectFrom.Count == 1 && m_data.UserData.SitesToCollectFrom[0].SiteGuid == Guid.Empty)
                {
                        if (!LogCollectionUtils.ValidateEnoughFreeSpace(maxSize + 3000, null))
                        {
                            validationMessage = "Not enough disk space to perform log collection on: lochalhost";
                        }
                }
                else
                {
                    validationMessage = m_validateEnoughSpaceInDisk(m_data.UserData.SitesToCollectFrom,
                                                                    maxSize + 3000);
                }

                if (validationMessage != string.Empty)
                {
                    s_logger.Info($"{validationMessage}");
                    // The box offers only OK, so any validation message ends Next without
                    // advancing.
                    var dialogResult = MessageBox.Show(validationMessage, "", MessageBoxButtons.OK);

                    if (dialogResult == DialogResult.OK)
                        return;
                }
            }
            catch (Exception ex)
            {
                // A failed check is logged and does not block; the step continues as if space were
                // enough.
                s_logger.Info(ex, "Validation Enough space in the disk failed");
            }

            // At 1000 MB or more the user must confirm; Cancel keeps them on this step.
            if (maxSize >= 1000)
            {
                var result = MessageBox.Show(
                    $"The Expected collection size of {maxSize}MB may be too large to collect. It is recommended to select only the relevant entities",
                    "", MessageBoxButtons.OKCancel);

                if (result == DialogResult.Cancel) return;
            }

            // Runs only while upload is requested; each pass either breaks to save, returns to
            // stay on the step, or retries the prompt.
            while(uploadToRemoteFileServerCheckBox.Checked)
            {
                // A valid case number has exactly six digits, so 0 or 12345 prompts while 123456
                // passes at once.
                if (m_data.UserData.CaseNumber <= 0u || m_data.UserData.CaseNumber.ToString().Length != 6)
                {
                    string caseNumberInput = Interaction.InputBox("When uploading logs to Ixdavan server the bundle must have a valid case number entered, " +
                        "\nthe current case number is - " + m_data.UserData.CaseNumber.ToString() + 
                        " \nPlease enter a valid case number and click 'Ok'," +
                        "\nor click on Cancel and uncheck 'Automatically upload files to Ixdavan Server' checkbox", "Case Number is incorrect", "Case Number");
                    
                    // contains only numbers
                    if (CheckStringAndReturnCaseNum(caseNumberInput).ToString().Length == 6)
                    {
                        m_data.UserData.CaseNumber = CheckStringAndReturnCaseNum(caseNumberInput);
                        break;
                    }

                    // InputBox returns an empty string when the user cancels, which ends Next
                    // without saving.
                    if (String.IsNullOrEmpty(caseNumberInput))
                    {
                        return;
                    }

                    var result = MessageBox.Show(
                        $"Case number - '{caseNumberInput}' is invalid please try again," +
                        " \nCase number should consist of 6 digits and contain only numbers", "",
                        MessageBoxButtons.RetryCancel);

                    if (result == DialogResult.Retry)
                    {
                        continue;
                    }

                    if (result == DialogResult.Cancel) return;
                }

                break;
            }

            SaveData();
            m_wizardActions.Next();
        }

        private void SaveData()
        {
            if (uploadToRemoteFileServerCheckBox.Checked == false)
            {
                // A null FtpSite records that no upload was chosen; FillButtons reads it back to
                // uncheck the upload box.
                m_data.UserData.FtpSite = null;
            }
            else
            {
                // Only North America maps to US; any other checked region stores Europe, while the
                // exact region comes from the checked button's Tag, such as "APJ".
                m_data.UserData.FtpSite = (usFtpRadio.Checked) ? LogBundleFtpSite.US : LogBundleFtpSite.Europe;
                var radioButtons = ftpSiteGroupBox.Controls.OfType<RadioButton>();
                var checkedRadioButton = radioButtons.FirstOrDefault(r => r.Checked);
                m_data.UserData.SelectedS3TargetRegion = checkedRadioButton.Tag.ToString();
                var uploadMethodRadioButtons = protocolGroupBox.Controls.OfType<RadioButton>();
                var checkedUploadMethodRadioButton = uploadMethodRadioButtons.FirstOrDefault(r => r.Checked);
                // The method is taken from the Tag of the checked button; HTTPS and FTP share the
                // tag "FTP", so UploadProtocol below keeps them apart.
                m_data.UserData.SelectedUploadServerType = checkedUploadMethodRadioButton.Tag.ToString();
                if (Tweaks.Get<LogCollectionTweaksRepository>().IsS3UploadOn.Value)
                {
                    // S3 fields are written only when the S3 tweak is on; the region system name
                    // is resolved from the stored region tag.
                    m_data.UserData.UseS3Upload = UploadToS3RadioButton.Checked;
                    m_data.UserData.S3Region = S3RegionBucketResolver
                        .GetRegionSystemName(m_data.UserData.SelectedS3TargetRegion);
                    m_data.UserData.S3Path = "";
                }
            }

            // The protocol and local path are saved whether or not upload is on.
            m_data.UserData.UploadProtocol = httpProtocolRadioButton.Checked? LogBundleUploadProtocol.REST : LogBundleUploadProtocol.StandardFTP;
            m_data.LocalFileLocation = fileNameTextBox.Text;
        }

        public void Prev()
        {
            // Saving before going back keeps the user's choices when the step is shown again.
            SaveData();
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
            // Controls are filled first so that EvaluateButtons sees the restored path and
            // checkbox.
            FillButtons();
            EvaluateButtons();
        }

        private void FillButtons()
        {
            var localFile = m_data.LocalFileLocation;
            // An empty stored path gets a generated default, which is also written back to the
            // context.
            if (localFile.Equals(""))
            {
                localFile = CreateInitialCollectionFileName();
                m_data.LocalFileLocation = localFile;
            }

            fileNameTextBox.Text = localFile;

            if (! m_data.UserData.FtpSite.HasValue)
            {
                uploadToRemoteFileServerCheckBox.Checked = false;
            }
            else
            {
                var ftpSite = m_data.UserData.FtpSite.Value;
                uploadToRemoteFileServerCheckBox.Checked = true;
                // Each region button is set from the saved state, restoring the earlier choice
                // when the user comes back.
                usFtpRadio.Checked = ftpSite == LogBundleFtpSite.US;
                europeFtpRadio.Checked = ftpSite == LogBundleFtpSite.Europe;
                ApjRadioButton.Checked = m_data.UserData.SelectedS3TargetRegion != null &&
                                           S3SupportedRegions.APJ.ToString().Equals(m_data.UserData.SelectedS3TargetRegion);
            }
            // HTTPS is restored from the protocol; S3 is restored only when the S3 tweak shows
            // that button.
            httpProtocolRadioButton.Checked = m_data.UserData.UploadProtocol == LogBundleUploadProtocol.REST;
            if (Tweaks.Get<LogCollectionTweaksRepository>().IsS3UploadOn.Value)
            {
                UploadToS3RadioButton.Checked = m_data.UserData.SelectedUploadServerType != null && LogBundleSupportedUploadServer.S3.ToString().Equals(m_data.UserData.SelectedUploadServerType);
            }

        }

        private string CreateInitialCollectionFileName()
        {
            // Uses a 12-hour clock with an AM/PM marker, so times from morning and afternoon
            // differ in the name.
            string time = String.Format("{0:yyyy-MM-dd_hh-mm-ss-tt}", DateTime.Now);
            // Builds Desktop\Ixdavan_SupportLogs_<time>_<organization><case>.zip; organization "My
            // Org" with case 123456 gives "..._My_Org_123456.zip".
            var localFile = Uri.UnescapeDataString(
                    $"{Environment.GetFolderPath(Environment.SpecialFolder.Desktop)}\\Ixdavan_SupportLogs_{time}_{ConvertToValidPathString(m_data.UserData.Organization)}{GetCaseNumberString(m_data.UserData.CaseNumber)}.zip");
            return localFile;

        }

        private string GetCaseNumberString(uint caseNumber)
        {
            // A zero case number adds nothing to the name, so no empty "_" segment appears.
            return (caseNumber is > 0 ? "_" + caseNumber : "");
        }

        /// <summary>
        /// Every character that is not a letter or digit becomes an underscore, one for one, so
        /// "A/B C" becomes "A_B_C".
        /// </summary>
        private static string ConvertToValidPathString(string origString)
        {
            string newStr = "";
            foreach (var c in origString)
            {
                if (char.IsLetter(c) || char.IsDigit(c))
                {
                    newStr += c;
                }
                else
                {
                    newStr += "_";
                }
            }

            return newStr;
        }

        private void EvaluateButtons()
        {
            // Next is enabled whenever the destination path is non-empty; the path itself is not
            // checked.
            m_nextButton.Enabled = CheckNextEnablement();

            // The server and method choices are disabled, not hidden, while upload is off.
            ftpSelectionPanel.Enabled = uploadToRemoteFileServerCheckBox.Checked;

            // The size text is computed from a clone of the user data, not the object held in the
            // shared context.
            var data = SerializationUtils.Clone(m_data.UserData);
            var logSize =
                CollectionSizeCalculator.GetExpectedString(
                    data, 0L);

            expectedSizeLabel.Text = logSize;


            // The tooltip shows the full path, which can be longer than the text box.
            m_toolTip.SetToolTip(fileNameTextBox, fileNameTextBox.Text);
        }

        private bool CheckNextEnablement()
        {
            if (fileNameTextBox.Text.Equals("")) return false;
            return true;
        }

        public UserControl GetView()
        {
            return this;
        }

        public string GetOptionalStepName()
        {
            return "Save Logs Destinations";
        }

        private void uploadToRemoteFileServer_CheckedChanged(object sender, EventArgs e)
        {
            EvaluateButtons();
        }

        private void browseButton_Click(object sender, EventArgs e)
        {
            var dialog = new SaveFileDialog();
            dialog.Title = "Select log package location";
            dialog.AddExtension = true;
            dialog.DefaultExt = "zip";
            var filename = fileNameTextBox.Text;
            dialog.FileName = Path.GetFileName(filename);
            // An empty path leaves the starting folder to the dialog's default.
            dialog.InitialDirectory = String.IsNullOrWhiteSpace(filename) ? "" : Path.GetDirectoryName(filename);
            var result = dialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                fileNameTextBox.Text = dialog.FileName;
            }

            // Runs even after Cancel so the controls always reflect the current path.
            EvaluateButtons();
        }

        private void fileNameTextBox_TextChanged(object sender, EventArgs e)
        {
            EvaluateButtons();
        }

        /// <summary>
        /// Returns 0 for empty input, any non-digit character, or a value too large for uint, so
        /// callers treat 0 as invalid.
        /// </summary>
        private uint CheckStringAndReturnCaseNum(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return 0;
            }

            foreach (char character in input)
            {
                if (character < '0' || character > '9')
                    return 0;
            }

            return uint.TryParse(input, out uint caseNumber) ? caseNumber : 0u;
        }
    }
}
