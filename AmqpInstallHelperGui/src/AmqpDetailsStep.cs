using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using InstallerInfra;

namespace AmqpInstallHelperGui
{
    /// <summary>
    /// Takes the vCloud Director address and credentials and the AMQP server's address, port,
    /// virtual host, credentials and exchange. The AMQP address offers the machine's own addresses.
    /// </summary>
    public class AmqpDetailsStep : UserControl, IGuiWizardStep, IWizardActions
    {
        private IWizardActions m_wizardActions;
        private readonly AmqpInstallerData m_data;
        private Button m_nextButton;
        private int m_nextRowTop;

        public AmqpDetailsStep(AmqpInstallerData data, List<string> potentialIps)
        {
            InitializeComponent();
            m_data = data;
            amqpHostComboBox.Items.AddRange(potentialIps.ToArray());
        }

        #region Implementing IWizardStep

        public void Next()
        {
            m_data.VcdIp = vcdAddressTextBox.Text.Trim();
            m_data.VcdUserName = vcdUserTextBox.Text.Trim();
            m_data.VcdPassword = vcdPasswordTextBox.Text;
            m_data.AmqpIp = amqpHostComboBox.Text.Trim();
            // Next is enabled only when the port parses as an int.
            m_data.AmqpPort = int.Parse(amqpPortTextBox.Text);
            m_data.AmqpvHost = amqpVHostTextBox.Text.Trim();
            m_data.AmqpUserName = amqpUserTextBox.Text.Trim();
            m_data.AmqpPassword = amqpPasswordTextBox.Text;
            m_data.AmqpExchange = amqpExchangeTextBox.Text.Trim();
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
            FillButtons();
            EvaluateNextButton();
            vcdAddressTextBox.Focus();
        }

        public UserControl GetView()
        {
            return this;
        }

        public string GetOptionalStepName()
        {
            return "Connection Details";
        }

        #endregion

        private void FillButtons()
        {
            vcdAddressTextBox.Text = m_data.VcdIp;
            vcdUserTextBox.Text = m_data.VcdUserName;
            vcdPasswordTextBox.Text = m_data.VcdPassword;
            amqpHostComboBox.Text = m_data.AmqpIp != "" || amqpHostComboBox.Items.Count == 0 ? m_data.AmqpIp : (string)amqpHostComboBox.Items[0];
            amqpPortTextBox.Text = m_data.AmqpPort.ToString();
            amqpVHostTextBox.Text = m_data.AmqpvHost;
            amqpUserTextBox.Text = m_data.AmqpUserName;
            amqpPasswordTextBox.Text = m_data.AmqpPassword;
            amqpExchangeTextBox.Text = m_data.AmqpExchange;
        }

        private void EvaluateNextButton()
        {
            if (m_nextButton == null)
            {
                return;
            }
            int port;
            m_nextButton.Enabled = vcdAddressTextBox.Text.Trim() != "" && vcdUserTextBox.Text.Trim() != ""
                && amqpHostComboBox.Text.Trim() != "" && int.TryParse(amqpPortTextBox.Text, out port)
                && amqpVHostTextBox.Text.Trim() != "" && amqpUserTextBox.Text.Trim() != "" && amqpExchangeTextBox.Text.Trim() != "";
        }

        private void AnyField_TextChanged(object sender, EventArgs e)
        {
            EvaluateNextButton();
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            m_nextRowTop = 12;
            AddHeading("Enter the vCloud Director to configure and the AMQP server it is to use.");
            AddHeading("VMware vCloud Director");
            vcdAddressTextBox = AddRow("IP / Host Name:", new TextBox());
            vcdUserTextBox = AddRow("System Administrator:", new TextBox());
            vcdPasswordTextBox = AddRow("Password:", new TextBox { UseSystemPasswordChar = true });
            AddHeading("AMQP Server");
            amqpHostComboBox = AddRow("IP / Host Name:", new ComboBox { DropDownStyle = ComboBoxStyle.DropDown });
            amqpPortTextBox = AddRow("Port:", new TextBox());
            amqpVHostTextBox = AddRow("Virtual Host:", new TextBox());
            amqpUserTextBox = AddRow("User Name:", new TextBox());
            amqpPasswordTextBox = AddRow("Password:", new TextBox { UseSystemPasswordChar = true });
            amqpExchangeTextBox = AddRow("Exchange:", new TextBox());
            Name = "AmqpDetailsStep";
            Size = new Size(517, 420);
            ResumeLayout(false);
            PerformLayout();
        }

        private void AddHeading(string text)
        {
            Controls.Add(new Label { Text = text, Location = new Point(15, m_nextRowTop), Size = new Size(430, 20) });
            m_nextRowTop += 26;
        }

        private T AddRow<T>(string labelText, T field) where T : Control
        {
            Controls.Add(new Label { Text = labelText, Location = new Point(30, m_nextRowTop + 3), Size = new Size(160, 20) });
            field.Location = new Point(195, m_nextRowTop);
            field.Size = new Size(220, 24);
            field.TextChanged += AnyField_TextChanged;
            Controls.Add(field);
            m_nextRowTop += 30;
            return field;
        }

        private TextBox vcdAddressTextBox;
        private TextBox vcdUserTextBox;
        private TextBox vcdPasswordTextBox;
        private ComboBox amqpHostComboBox;
        private TextBox amqpPortTextBox;
        private TextBox amqpVHostTextBox;
        private TextBox amqpUserTextBox;
        private TextBox amqpPasswordTextBox;
        private TextBox amqpExchangeTextBox;
    }
}
