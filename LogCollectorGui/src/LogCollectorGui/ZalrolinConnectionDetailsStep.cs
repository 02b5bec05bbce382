/*
 * Collects the connection, contact and optional case details for a log collection, plus an
 * optional start and end timeframe, and writes them into the shared context's UserData when the
 * wizard moves forward. The wizard calls StartStep first, which keeps the wizard's actions and
 * Next button and fills the controls from UserData. Every edit handler then re-runs
 * EvaluateNextButton to enable or disable Next. Choosing a start time rebuilds the end list, and
 * choosing an end time stores the rounded hour span and shows it. Next copies the fields back and
 * hands control to the wizard.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using InstallerInfra;
using System.Net.NetworkInformation;

namespace LogCollectorGui
{
    public class ZalrolinConnectionDetailsStep : UserControl, IGuiWizardStep, IWizardActions
    {
        /// <summary>
        /// Set in StartStep; Next, Prev and Cancel forward to it, so they must not run before
        /// StartStep.
        /// </summary>
        private IWizardActions m_wizardActions;
        private readonly LogCollectionGuiContext m_data;
        /// <summary>
        /// The wizard's own Next button, captured in StartStep so that EvaluateNextButton can
        /// enable or disable it.
        /// </summary>
        private Button m_nextButton;
        private readonly bool m_bEnableTimeframeSelection;

        public ZalrolinConnectionDetailsStep(LogCollectionGuiContext data, bool bEnableTimeframeSelection)
        {
            InitializeComponent();
            m_data = data;
            m_bEnableTimeframeSelection = bEnableTimeframeSelection;
            ToolTip toolTip = new ToolTip();
            toolTip.SetToolTip(this.organizationTextBox, "The customer name is used by Ixdavan support to identify you");
            toolTip.SetToolTip(this.customerNameLabel, "The customer name is used by Ixdavan support to identify you");
            toolTip.SetToolTip(this.contactEmailTextBox, "Contact email for support case");
            toolTip.SetToolTip(this.desccriptionBox, "Brief description of the problem");
            toolTip.SetToolTip(this.caseNumberTestBox, "Support case number (if relevant)");
            startTimeComboBox.Items.Clear();
            // Item index i-1 holds the instant i hours ago, so index 0 is one hour ago and index
            // 71 is 72 hours ago; the end list and the default selection rely on this order.
            for (int i = 1; i <= 72; i++)
            {
                AddingItemToStartTimeComboBox(i);
            }
            var earliestAvailable = DateTime.Now.AddHours(-10000);
            // Added last, at index 72; the start-change handler recognises this entry by its
            // display name.
            startTimeComboBox.Items.Add(new GraphicObjectWrapper<DateTime>(earliestAvailable, "Earliest Available"));
        }

        private void AddingItemToStartTimeComboBox(int hours)
        {
            DateTime dateTimeOfZalrolin = DateTime.Now.AddHours(-hours);
            DateTime dateTimeOfZalrolinUtc = DateTime.UtcNow.AddHours(-hours);
            // Shows the UTC instant in the general short format, followed by the local short time;
            // only the UTC value is stored in the item.
            string displayedTime = $"UTC {dateTimeOfZalrolinUtc.ToString("g")} ({dateTimeOfZalrolin.ToString("t")} ZALROLIN OS Time)";
            GraphicObjectWrapper<DateTime> item = new GraphicObjectWrapper<DateTime>(dateTimeOfZalrolinUtc, displayedTime);
            startTimeComboBox.Items.Add(item);
        }

        #region Implementing IWizardStep

        public void Next()
        {
            uint caseNumber;
            // On a failed parse, such as empty text, the case number becomes 0.
            m_data.UserData.CaseNumber = uint.TryParse(caseNumberTestBox.Text, out caseNumber) ? caseNumber : 0;
            // A zero case number yields DialogResult.None, which is not No, so only a No answer in
            // the confirmation dialog stops the step.
            if (this.CheckCaseNumber(caseNumber) == DialogResult.No)
            {
                return;
            }
            m_data.UserData.ZalrolinAddress = ipTextBox.Text;
            m_data.UserData.ZalrolinPort = int.Parse(portTextBox.Text);
            m_data.UserData.Organization = organizationTextBox.Text;
            m_data.UserData.Email = contactEmailTextBox.Text;
            m_data.UserData.Description = desccriptionBox.Text;

            if (m_bEnableTimeframeSelection)
            {
                var startTimeObject = startTimeComboBox.SelectedItem as GraphicObjectWrapper<DateTime>;
                var endTimeObject = endTimeComboBox.SelectedItem as GraphicObjectWrapper<DateTime>;
                m_data.UserData.StartTime = startTimeObject.Value;
                m_data.UserData.EndTime = endTimeObject.Value;
                // NumberOfHoursToCollect is the rounded value the summary stored when the end was
                // chosen.
            }
            m_wizardActions.Next();
        }

        private DialogResult CheckCaseNumber(uint caseNumber)
        {
            // Zero means no case number was entered, so no confirmation is asked for.
            if (caseNumber == 0)
            {
                return DialogResult.None;
            }
            var result = MessageBox.Show($"You are about to re-open/submit comments to case #{caseNumber}. Make sure this is the correct case ID, otherwise a wrong case will be reopened.\nAre you sure?", "Case number verification", MessageBoxButtons.YesNo);
            return result;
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
            // Fills the controls before the check so that the Next button's state reflects the
            // restored values.
            FillButtons();
            EvaluateNextButton();
            ipTextBox.Focus();
        }

        private void FillButtons()
        {
            // The host is fixed to the local machine and cannot be edited.
            ipTextBox.Text = "localhost";
            ipTextBox.Enabled = false;
            portTextBox.Text = m_data.UserData.ZalrolinPort.ToString();
            organizationTextBox.Text = m_data.UserData.Organization;
            contactEmailTextBox.Text = m_data.UserData.Email;
            desccriptionBox.Text = m_data.UserData.Description;

            if ( m_bEnableTimeframeSelection )
            {
                // Restores the earlier start only if an item holds exactly the same DateTime;
                // otherwise it falls back to index 3, the entry four hours back. Setting the start
                // first matters, because its change handler rebuilds the end list that the next
                // statement searches.
                this.startTimeComboBox.SelectedItem = this.startTimeComboBox.Items.Cast<GraphicObjectWrapper<DateTime>>()
                                                                                  .FirstOrDefault(t => t.Value.Equals(m_data.UserData.StartTime)) ??
                                                      this.startTimeComboBox.Items[3];
                // Falls back to index 0, the "Now" entry that the start handler always adds first.
                this.endTimeComboBox.SelectedItem = this.endTimeComboBox.Items.Cast<GraphicObjectWrapper<DateTime>>()
                                                                                  .FirstOrDefault(t => t.Value.Equals(m_data.UserData.EndTime)) ??
                                                      this.endTimeComboBox.Items[0];
            }
            else
            {
                // With timeframe selection off, the start list is emptied and the end list is
                // never filled.
                this.startTimeComboBox.Items.Clear();
                this.startTimeComboBox.Text = "";
                this.startTimeComboBox.Enabled = false;
            }
        }

        private void EvaluateNextButton()
        {
            int portNumber;
            // The start and end must be chosen only when timeframe selection is enabled. The description
            // and case number are optional.
            m_nextButton.Enabled = !ipTextBox.Text.Equals("") && !organizationTextBox.Text.Equals("") 
                && ( !m_bEnableTimeframeSelection || ( startTimeComboBox.SelectedItem != null
                && endTimeComboBox.SelectedItem != null ) )
                && !contactEmailTextBox.Text.Equals("")
                && int.TryParse(portTextBox.Text, out portNumber);
        }

        public UserControl GetView()
        {
            return this;
        }

        #endregion

        #region Implementing IWizardActions

        public string GetOptionalStepName()
        {
            return "Initialize";
        }

        #endregion

        #region Event Handlers For Buttons

        private void ipTextBox_TextChanged(object sender, EventArgs e)
        {
            EvaluateNextButton();
        }

        private void portTextBox_TextChanged(object sender, EventArgs e)
        {
            EvaluateNextButton();
        }

        private void organizationTextBox_TextChanged(object sender, EventArgs e)
        {
            EvaluateNextButton();
        }

        private void StartTimeComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            // The end list is rebuilt from scratch on each start change, so any earlier end choice
            // is lost.
            endTimeComboBox.Items.Clear();
            endTimeComboBox.Enabled = true;
            if (startTimeComboBox.SelectedIndex > -1)
            {
                var startTimeIndex = startTimeComboBox.SelectedIndex;
                var endObj = new GraphicObjectWrapper<DateTime>(DateTime.UtcNow, "Now");
                endTimeComboBox.Items.Add(endObj);
                var startTimeObject = startTimeComboBox.SelectedItem as GraphicObjectWrapper<DateTime>;
                // For the earliest entry the end is forced to "Now" and locked, because no later
                // fixed entry applies to it.
                if (startTimeObject.Name == "Earliest Available")
                {
                    endTimeComboBox.SelectedIndex = 0;
                    endTimeComboBox.Enabled = false;
                }
                else
                {
                    // Copies only the start entries that are later than the chosen start. For
                    // example, start index 3 (four hours ago) gives an end list of Now, 1h, 2h and
                    // 3h ago.
                    for (int i = 0; i < startTimeIndex; i++)
                    {
                        endTimeComboBox.Items.Add(startTimeComboBox.Items[i]);
                    }
                }
            }
            
            EvaluateNextButton();
        }

        private void EndTimeComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            if (endTimeComboBox.SelectedIndex > -1)
            {
                var startTimeObject = startTimeComboBox.SelectedItem as GraphicObjectWrapper<DateTime>;
                var endTimeObject = endTimeComboBox.SelectedItem as GraphicObjectWrapper<DateTime>;
                // Rounds to whole hours. A start four hours back and an end one hour back give 3.
                // The earliest entry lies about 10000 hours back, so its span exceeds 72 and the
                // summary shows "NA".
                m_data.UserData.NumberOfHoursToCollect =
                    (int) Math.Round((endTimeObject.Value - startTimeObject.Value).TotalHours);
                if (m_data.UserData.NumberOfHoursToCollect > 72)
                {
                    durationSummaryValue.Text = "NA";
                }
                else
                {
                    durationSummaryValue.Text = m_data.UserData.NumberOfHoursToCollect.ToString();
                }
            }
            EvaluateNextButton();
        }

        private void contactEmailTextBox_TextChanged(object sender, EventArgs e)
        {
            EvaluateNextButton();
        }

        private void caseNumberTestBox_TextChanged(object sender, EventArgs e)
        {
            // Setting Text below raises this handler again; on that pass the text is all digits,
            // so it only re-evaluates the Next button.
            if (!string.IsNullOrWhiteSpace(caseNumberTestBox.Text))
            {
                var caseNumber = caseNumberTestBox.Text;
                if (caseNumber.Any(c => !char.IsDigit(c)))
                {
                    // contains non digits
                    caseNumberTestBox.Text = new string(caseNumber.Where(c => char.IsDigit(c)).ToArray());
                }
            }
            EvaluateNextButton();
        }
        #endregion

        #region Windows Form Designer generated code

        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            portTextBox = new TextBox();
            label2 = new Label();
            label4 = new Label();
            ipTextBox = new TextBox();
            organizationTextBox = new TextBox();
            customerNameLabel = new Label();
            startTimeComboBox = new ComboBox();
            label5 = new Label();
            contactEmailTextBox = new TextBox();
            label3 = new Label();
            desccriptionBox = new TextBox();
            label6 = new Label();
            label7 = new Label();
            caseNumberTestBox = new TextBox();
            label8 = new Label();
            label9 = new Label();
            endTimeComboBox = new ComboBox();
            durationSummary = new Label();
            durationSummaryValue = new Label();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Location = new Point(15, 12);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new Size(400, 51);
            label1.TabIndex = 11;
            label1.Text = "Enter the Ixdavan Virtual Manager site details and timeframe for collection. \r\n\r\n";
            // 
            // portTextBox
            // 
            portTextBox.Location = new Point(360, 78);
            portTextBox.Margin = new Padding(4, 5, 4, 5);
            portTextBox.Name = "portTextBox";
            portTextBox.Size = new Size(54, 26);
            portTextBox.TabIndex = 1;
            portTextBox.Text = "9080";
            portTextBox.TextChanged += portTextBox_TextChanged;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(15, 81);
            label2.Margin = new Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new Size(129, 20);
            label2.TabIndex = 1;
            label2.Text = "IP / Host Name:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(307, 81);
            label4.Margin = new Padding(4, 0, 4, 0);
            label4.Name = "label4";
            label4.Size = new Size(45, 20);
            label4.TabIndex = 3;
            label4.Text = "Port:";
            // 
            // ipTextBox
            // 
            ipTextBox.Location = new Point(180, 78);
            ipTextBox.Margin = new Padding(4, 5, 4, 5);
            ipTextBox.Name = "ipTextBox";
            ipTextBox.Size = new Size(118, 26);
            ipTextBox.TabIndex = 0;
            ipTextBox.Text = "localhost";
            ipTextBox.TextChanged += ipTextBox_TextChanged;
            // 
            // organizationTextBox
            // 
            organizationTextBox.Location = new Point(180, 121);
            organizationTextBox.Margin = new Padding(4, 5, 4, 5);
            organizationTextBox.Name = "organizationTextBox";
            organizationTextBox.Size = new Size(118, 26);
            organizationTextBox.TabIndex = 12;
            organizationTextBox.TextChanged += organizationTextBox_TextChanged;
            // 
            // customerNameLabel
            // 
            customerNameLabel.AutoSize = true;
            customerNameLabel.Location = new Point(15, 125);
            customerNameLabel.Margin = new Padding(4, 0, 4, 0);
            customerNameLabel.Name = "customerNameLabel";
            customerNameLabel.Size = new Size(172, 20);
            customerNameLabel.TabIndex = 13;
            customerNameLabel.Text = "Your Company Name:";
            // 
            // startTimeComboBox
            // 
            startTimeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            startTimeComboBox.FormattingEnabled = true;
            startTimeComboBox.Location = new Point(145, 168);
            startTimeComboBox.Margin = new Padding(3, 2, 3, 2);
            startTimeComboBox.MaxDropDownItems = 16;
            startTimeComboBox.Name = "startTimeComboBox";
            startTimeComboBox.Size = new Size(418, 28);
            startTimeComboBox.TabIndex = 18;
            startTimeComboBox.SelectedIndexChanged += StartTimeComboBoxSelectedIndexChanged;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(15, 171);
            label5.Name = "label5";
            label5.Size = new Size(135, 20);
            label5.TabIndex = 17;
            label5.Text = "Start Timeframe:";
            // 
            // contactEmailTextBox
            // 
            contactEmailTextBox.Location = new Point(360, 121);
            contactEmailTextBox.Margin = new Padding(4, 5, 4, 5);
            contactEmailTextBox.Name = "contactEmailTextBox";
            contactEmailTextBox.Size = new Size(184, 26);
            contactEmailTextBox.TabIndex = 19;
            contactEmailTextBox.TextChanged += contactEmailTextBox_TextChanged;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(307, 126);
            label3.Margin = new Padding(4, 0, 4, 0);
            label3.Name = "label3";
            label3.Size = new Size(56, 20);
            label3.TabIndex = 20;
            label3.Text = "Email:";
            // 
            // desccriptionBox
            // 
            desccriptionBox.AcceptsReturn = true;
            desccriptionBox.AcceptsTab = true;
            desccriptionBox.Location = new Point(145, 328);
            desccriptionBox.Margin = new Padding(4, 5, 4, 5);
            desccriptionBox.Multiline = true;
            desccriptionBox.Name = "desccriptionBox";
            desccriptionBox.ScrollBars = ScrollBars.Both;
            desccriptionBox.Size = new Size(399, 88);
            desccriptionBox.TabIndex = 21;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(15, 290);
            label6.Margin = new Padding(4, 0, 4, 0);
            label6.Name = "label6";
            label6.Size = new Size(117, 20);
            label6.TabIndex = 22;
            label6.Text = "Case Number:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(15, 328);
            label7.Margin = new Padding(4, 0, 4, 0);
            label7.Name = "label7";
            label7.Size = new Size(100, 20);
            label7.TabIndex = 23;
            label7.Text = "Description:";
            // 
            // caseNumberTestBox
            // 
            caseNumberTestBox.Location = new Point(145, 290);
            caseNumberTestBox.Margin = new Padding(4, 5, 4, 5);
            caseNumberTestBox.MaxLength = 9;
            caseNumberTestBox.Name = "caseNumberTestBox";
            caseNumberTestBox.Size = new Size(118, 26);
            caseNumberTestBox.TabIndex = 24;
            caseNumberTestBox.TextChanged += caseNumberTestBox_TextChanged;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.ForeColor = Color.Red;
            label8.Location = new Point(15, 421);
            label8.Margin = new Padding(4, 0, 4, 0);
            label8.Name = "label8";
            label8.Size = new Size(445, 80);
            label8.TabIndex = 25;
            label8.Text = "Please, note: \r\nThe current LogCollector is only compatible with the ZALROLIN, \r\nwhich it was delivered with.\r\nIt can be used only from the machine, where ZALROLIN runs.\r\n";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(15, 211);
            label9.Name = "label9";
            label9.Size = new Size(128, 20);
            label9.TabIndex = 26;
            label9.Text = "End Timeframe:";
            // 
            // endTimeComboBox
            // 
            endTimeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            endTimeComboBox.FormattingEnabled = true;
            endTimeComboBox.Location = new Point(145, 208);
            endTimeComboBox.Margin = new Padding(3, 2, 3, 2);
            endTimeComboBox.MaxDropDownItems = 16;
            endTimeComboBox.Name = "endTimeComboBox";
            endTimeComboBox.Size = new Size(418, 28);
            endTimeComboBox.TabIndex = 27;
            endTimeComboBox.SelectedIndexChanged += EndTimeComboBoxSelectedIndexChanged;
            // 
            // durationSummary
            // 
            durationSummary.AutoSize = true;
            durationSummary.Location = new Point(15, 251);
            durationSummary.Name = "durationSummary";
            durationSummary.Size = new Size(154, 20);
            durationSummary.TabIndex = 28;
            durationSummary.Text = "Duration Summary:";
            // 
            // durationSummaryValue
            // 
            durationSummaryValue.AutoSize = true;
            durationSummaryValue.Location = new Point(171, 251);
            durationSummaryValue.Name = "durationSummaryValue";
            durationSummaryValue.Size = new Size(0, 20);
            durationSummaryValue.TabIndex = 29;
            // 
            // ZalrolinConnectionDetailsStep
            // 
            AutoScaleDimensions = new SizeF(9F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(durationSummaryValue);
            Controls.Add(durationSummary);
            Controls.Add(endTimeComboBox);
            Controls.Add(label9);
            Controls.Add(label8);
            Controls.Add(caseNumberTestBox);
            Controls.Add(label7);
            Controls.Add(desccriptionBox);
            Controls.Add(label6);
            Controls.Add(contactEmailTextBox);
            Controls.Add(label3);
            Controls.Add(startTimeComboBox);
            Controls.Add(label5);
            Controls.Add(organizationTextBox);
            Controls.Add(customerNameLabel);
            Controls.Add(portTextBox);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(label4);
            Controls.Add(ipTextBox);
            Margin = new Padding(4, 5, 4, 5);
            Name = "ZalrolinConnectionDetailsStep";
            Size = new Size(594, 518);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        /// <summary>
        /// Designer-created controls. The two combo boxes carry
        /// GraphicObjectWrapper&lt;DateTime&gt; items whose Value is the instant that Next copies
        /// into UserData.
        /// </summary>
        private Label label1;
        private TextBox portTextBox;
        private Label label2;
        private Label label4;
        private TextBox ipTextBox;
        private TextBox organizationTextBox;
        private Label customerNameLabel;
        private ComboBox startTimeComboBox;
        private Label label5;
        private TextBox contactEmailTextBox;
        private Label label3;
        private TextBox desccriptionBox;
        private Label label6;
        private Label label7;
        private TextBox caseNumberTestBox;
        private Label label8;
        private Label label9;
        private ComboBox endTimeComboBox;
        private Label durationSummary;
        private Label durationSummaryValue;
    }
}
