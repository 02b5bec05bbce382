using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using InstallerInfra;
using Ixdavan.Zalrolin.Common.LogCollection;
using Ixdavan.Zalrolin.Common.SiteControl;

namespace LogCollectorGui
{
    /// <summary>
    /// Asks for the vCloud Director log bundles to collect: one from the local site's director and
    /// one from the director of a remote site chosen among the sites to collect from.
    /// </summary>
    public class LogCollectorVCDLogsStep : UserControl, IGuiWizardStep, IWizardActions
    {
        private IWizardActions m_wizardActions;
        private readonly LogCollectionGuiContext m_data;
        private Button m_nextButton;

        public LogCollectorVCDLogsStep(LogCollectionGuiContext data)
        {
            InitializeComponent();
            m_data = data;
        }

        public void Next()
        {
            SaveData();
            m_wizardActions.Next();
        }

        public void Prev()
        {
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
            FillButtons();
            EvaluateButtons();
        }

        public UserControl GetView()
        {
            return this;
        }

        public string GetOptionalStepName()
        {
            return null;
        }

        private void FillButtons()
        {
            var userData = m_data.UserData;
            var sites = m_data.SitesInfo.Where(site => userData.SitesToCollectFrom.Contains(site.SiteId)).ToList();

            // The local director is offered only when the local site is collected from, as the summary lists it there.
            localVcdCheckBox.Enabled = sites.Any(site => site.IsLocal);
            localVcdCheckBox.Checked = localVcdCheckBox.Enabled && userData.CollectLocalVCDLogs;
            FillRequest(userData.LocalVCDRequest, localIpTextBox, localUserTextBox, localPasswordTextBox);

            remoteSiteComboBox.Items.Clear();
            foreach (LogCollectionSiteInfo site in sites.Where(site => !site.IsLocal))
            {
                remoteSiteComboBox.Items.Add(new GraphicObjectWrapper<LogCollectionSiteInfo>(site, site.SiteDisplayName));
            }
            remoteSiteComboBox.SelectedItem = remoteSiteComboBox.Items.Cast<GraphicObjectWrapper<LogCollectionSiteInfo>>()
                .FirstOrDefault(item => item.Value.SiteId.Equals(userData.RemoteVCDSite));
            remoteVcdCheckBox.Enabled = remoteSiteComboBox.Items.Count > 0;
            remoteVcdCheckBox.Checked = remoteVcdCheckBox.Enabled && userData.CollectRemoteVCDLogs;
            FillRequest(userData.RemoteVCDRequest, remoteIpTextBox, remoteUserTextBox, remotePasswordTextBox);
        }

        private static void FillRequest(LogCollectionVCDLogsRequest request, TextBox ip, TextBox user, TextBox password)
        {
            ip.Text = request?.Ip ?? string.Empty;
            user.Text = request?.UserName ?? string.Empty;
            password.Text = request?.Password ?? string.Empty;
        }

        private void SaveData()
        {
            var userData = m_data.UserData;
            userData.CollectLocalVCDLogs = localVcdCheckBox.Checked;
            userData.LocalVCDRequest = localVcdCheckBox.Checked
                ? new LogCollectionVCDLogsRequest(localIpTextBox.Text, localUserTextBox.Text, localPasswordTextBox.Text)
                : null;
            var remoteSite = remoteSiteComboBox.SelectedItem as GraphicObjectWrapper<LogCollectionSiteInfo>;
            userData.CollectRemoteVCDLogs = remoteVcdCheckBox.Checked;
            userData.RemoteVCDSite = remoteVcdCheckBox.Checked ? remoteSite?.Value.SiteId : null;
            userData.RemoteVCDRequest = remoteVcdCheckBox.Checked
                ? new LogCollectionVCDLogsRequest(remoteIpTextBox.Text, remoteUserTextBox.Text, remotePasswordTextBox.Text)
                : null;
        }

        private void EvaluateButtons()
        {
            localPanel.Enabled = localVcdCheckBox.Checked;
            remotePanel.Enabled = remoteVcdCheckBox.Checked;
            m_nextButton.Enabled = (!localVcdCheckBox.Checked || IsFilled(localIpTextBox, localUserTextBox)) &&
                                   (!remoteVcdCheckBox.Checked || (remoteSiteComboBox.SelectedItem != null && IsFilled(remoteIpTextBox, remoteUserTextBox)));
        }

        private static bool IsFilled(TextBox ip, TextBox user)
        {
            return !string.IsNullOrWhiteSpace(ip.Text) && !string.IsNullOrWhiteSpace(user.Text);
        }

        private void Field_Changed(object sender, EventArgs e)
        {
            if (m_nextButton != null)
            {
                EvaluateButtons();
            }
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            titleLabel = new Label { Location = new Point(15, 12), Size = new Size(540, 40), Text = "Select the vCloud Director log bundles to collect." };
            localVcdCheckBox = new CheckBox { Name = "localVcdCheckBox", Location = new Point(15, 60), Size = new Size(540, 24), Text = "Collect the VCD log bundle of the local site" };
            localPanel = CreateRequestPanel("local", new Point(35, 88), 0, out localIpTextBox, out localUserTextBox, out localPasswordTextBox);
            remoteVcdCheckBox = new CheckBox { Name = "remoteVcdCheckBox", Location = new Point(15, 200), Size = new Size(540, 24), Text = "Collect the VCD log bundle of a remote site" };
            remoteSiteLabel = new Label { Location = new Point(0, 3), Size = new Size(110, 24), Text = "Remote site:" };
            remoteSiteComboBox = new ComboBox { Name = "remoteSiteComboBox", Location = new Point(115, 0), Size = new Size(250, 28), DropDownStyle = ComboBoxStyle.DropDownList };
            remotePanel = CreateRequestPanel("remote", new Point(35, 228), 34, out remoteIpTextBox, out remoteUserTextBox, out remotePasswordTextBox);
            remotePanel.Controls.AddRange(new Control[] { remoteSiteLabel, remoteSiteComboBox });
            localVcdCheckBox.CheckedChanged += Field_Changed;
            remoteVcdCheckBox.CheckedChanged += Field_Changed;
            remoteSiteComboBox.SelectedIndexChanged += Field_Changed;
            foreach (var textBox in new[] { localIpTextBox, localUserTextBox, remoteIpTextBox, remoteUserTextBox })
            {
                textBox.TextChanged += Field_Changed;
            }
            SuspendLayout();
            AutoScaleDimensions = new SizeF(9F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.AddRange(new Control[] { titleLabel, localVcdCheckBox, localPanel, remoteVcdCheckBox, remotePanel });
            Name = "LogCollectorVCDLogsStep";
            Size = new Size(594, 518);
            ResumeLayout(false);
        }

        private static Panel CreateRequestPanel(string name, Point location, int top, out TextBox ip, out TextBox user, out TextBox password)
        {
            var panel = new Panel { Name = name + "Panel", Location = location, Size = new Size(520, top + 100) };
            ip = new TextBox { Name = name + "IpTextBox", Location = new Point(115, top), Size = new Size(250, 26) };
            user = new TextBox { Name = name + "UserTextBox", Location = new Point(115, top + 34), Size = new Size(250, 26) };
            password = new TextBox { Name = name + "PasswordTextBox", Location = new Point(115, top + 68), Size = new Size(250, 26), UseSystemPasswordChar = true };
            panel.Controls.AddRange(new Control[]
            {
                new Label { Location = new Point(0, top + 3), Size = new Size(110, 24), Text = "VCD address:" }, ip,
                new Label { Location = new Point(0, top + 37), Size = new Size(110, 24), Text = "User name:" }, user,
                new Label { Location = new Point(0, top + 71), Size = new Size(110, 24), Text = "Password:" }, password
            });
            return panel;
        }

        #endregion

        private Label titleLabel;
        private CheckBox localVcdCheckBox;
        private Panel localPanel;
        private TextBox localIpTextBox;
        private TextBox localUserTextBox;
        private TextBox localPasswordTextBox;
        private CheckBox remoteVcdCheckBox;
        private Label remoteSiteLabel;
        private ComboBox remoteSiteComboBox;
        private Panel remotePanel;
        private TextBox remoteIpTextBox;
        private TextBox remoteUserTextBox;
        private TextBox remotePasswordTextBox;
    }
}
