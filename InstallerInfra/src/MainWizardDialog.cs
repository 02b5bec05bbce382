/*
 * A fixed-size wizard window with three areas: a left panel that lists step names as labels, a
 * right panel that hosts the current step's user control, and Next, Back and Cancel buttons. The
 * buttons forward their clicks to the IWizardActions most recently passed to Setup. Initialize
 * must run before Setup, because Setup bolds the label whose text matches the step name and throws
 * if no label matches. Each Setup hides the previous control, places the new one in the data panel
 * and raises the window. ForceResize widens the window and shifts the buttons and data panel by
 * the change in width.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using InstallerInfra.Properties;

namespace InstallerInfra
{
    public class MainWizardDialog : Form, IWizardDialog, IWizardButtons
    {
        public MainWizardDialog(bool bShowLogo = true)
        {
            InitializeComponent();
            // These stay null until Setup or SetCancelWizardAction is called; the click handlers
            // check for null, so clicks made before then do nothing.
            m_currentWizardActions = null;
            m_currentlyshowingUserControl = null;
            m_cancelWizardAction = null;
            // The list is empty here, so any Setup call made before Initialize throws on the label
            // lookup.
            m_stepLabels = new List<System.Windows.Forms.Label>();

            pictureBox1.Visible = bShowLogo;
            if (!bShowLogo)
            {
                // Without the logo, the steps panel grows by 60 pixels of height to take its
                // space.
                stepsPanel.Size = new System.Drawing.Size(stepsPanel.Size.Width, stepsPanel.Size.Height + 60);
            }
        }

        public void SetCancelWizardAction(IWizardActions wizardCancelAction)
        {
            // This action gets only Cancel, and cancelButton_Click calls it before the current
            // step's Cancel.
            m_cancelWizardAction = wizardCancelAction;
        }

        public void Setup(System.Windows.Forms.UserControl userControl, IWizardActions wizardActions, string leftBarStepName)
        {
            // From now on, Next and Back clicks go to this object.
            m_currentWizardActions = wizardActions;

            // The first call has no previous control to hide.
            if (m_currentlyshowingUserControl != null)
            {
                m_currentlyshowingUserControl.Hide();
                // The hidden control drops out of the tab order.
                m_currentlyshowingUserControl.TabStop = false;
            }

            m_currentlyshowingUserControl = userControl;
            // Tab order becomes control 0, Next 1, Back 2, Cancel 3, replacing the designer's
            // order, which starts with the buttons.
            m_currentlyshowingUserControl.TabStop = true;
            m_currentlyshowingUserControl.TabIndex = 0;
            nextButton.TabIndex = 1;
            prevButton.TabIndex = 2;
            cancelButton.TabIndex = 3;


            // focus on the new control (would be focus on first buttons otherwise)
            m_currentlyshowingUserControl.Focus();
            m_currentlyshowingUserControl.Select(); 

            // put the control in our panel on top of all other things
            userControl.Parent = dataPanel;
            // The control fills from the top-left corner of the data panel.
            userControl.Location = new System.Drawing.Point(0, 0);
            userControl.Show();

            // bring wizard to be on top
            BringToFront();

            // the following hack allows us to put this window on top of currently focused window
            // it will not keep that position later, although signalling multiple other windows
            // is risky and might cause other windows to be even more topmost than we are.
            SetTopLevel(true);
            TopMost = true;
            TopMost = false;
            Activate();

            // This runs last, so an unknown step name throws only after the new control is already
            // shown.
            SetupLeftBarName(leftBarStepName);
        }

        private void SetupLeftBarName(string leftBarStepName)
        {
            // The match is exact and case-sensitive; if two labels share a text, the first one is
            // chosen.
            var currentLabel = m_stepLabels.FirstOrDefault(t => t.Text.Equals(leftBarStepName));
            if (currentLabel == null)
            {
                // unexpected, control issue
                throw new Exception("label not found");
            }

            // reset all labels
            foreach (var label in m_stepLabels)
            {
                // Font objects are immutable, so each label gets a copy with the new style in
                // place of its old font.
                label.Font = new System.Drawing.Font(label.Font, System.Drawing.FontStyle.Regular);
            }

            // make selected label stand out
            currentLabel.Font = new System.Drawing.Font(currentLabel.Font, System.Drawing.FontStyle.Bold);
        }

        public void Initialize(List<string> leftBarStepsNames)
        {
            m_stepLabels = new List<System.Windows.Forms.Label>();
            int nextStepLabelY = 0;
            foreach (var leftBarStepName in leftBarStepsNames)
            {
                var stepLabel = new System.Windows.Forms.Label();
                stepLabel.Text = leftBarStepName;
                stepLabel.Parent = stepsPanel;
                stepLabel.Left = 10;
                stepLabel.Top = nextStepLabelY;
                stepLabel.AutoSize = true;
                // Labels stack 30 pixels apart in list order; for example, the third label sits at
                // Top 60.
                nextStepLabelY += 30;
                m_stepLabels.Add(stepLabel);
            }
        }

        /// <summary>
        /// These are exposed so the flow controller can set each button's Enabled, Visible and Text
        /// for the current step.
        /// </summary>
        public System.Windows.Forms.Button Prev { get { return this.prevButton; } }
        public System.Windows.Forms.Button Next { get { return this.nextButton; } }
        public System.Windows.Forms.Button Cancel { get { return this.cancelButton; } }

        private void nextButton_Click(object sender, EventArgs e)
        {
            // let the current wizard materials proceed. currentWizardActions will call us back here with setup when he's done
            if (m_currentWizardActions != null)
            {
                m_currentWizardActions.Next();
            }
        }

        private void prevButton_Click(object sender, EventArgs e)
        {
            // let the current wizard materials proceed. _currentwizard will call us back here with setup when he's done
            if (m_currentWizardActions != null)
            {
                m_currentWizardActions.Prev();
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // we want to abort the wizard and go to start

            if (m_cancelWizardAction != null)
            {
                // The separate cancel action runs first, and then the current step is told.
                m_cancelWizardAction.Cancel();
            }

            // notify current window as well
            if (m_currentWizardActions != null)
            {
                m_currentWizardActions.Cancel();
            }
        }

        private void ReportUserAbort()
        {
            Console.WriteLine("Collection aborted by user");
        }

        /// <summary>
        /// Forces the resizing of the window, and everything inside it. Call after initializing Wizard.
        /// </summary>
        public void ForceResize(System.Drawing.Size newSize)
        {
            // change border sizes to make the window resize
            var diff = newSize.Width - Size.Width;
            // For example, going from width 800 to 900 gives a diff of 100: the three buttons move
            // 100 pixels right and the data panel grows 100 wider. A change in height resizes only
            // the window.
            Size = newSize;
            prevButton.Left += diff;
            nextButton.Left += diff;
            cancelButton.Left += diff;
            dataPanel.Size = new System.Drawing.Size(dataPanel.Width + diff, dataPanel.Size.Height);
        }

        public void ForceResize(double factorWidth, double factorHeight)
        {
            var oldWindowSize = Size;
            // The current size is scaled and then truncated by the cast; for example, a width of
            // 806 times 1.25 is 1007.5, which becomes 1007.
            var newSize = new System.Drawing.Size((int)(oldWindowSize.Width * factorWidth), (int)(oldWindowSize.Height * factorHeight));
            ForceResize(newSize);
        }

        /// <summary>
        /// The current actions get Next, Prev and Cancel, while the cancel action below gets only
        /// Cancel.
        /// </summary>
        private IWizardActions m_currentWizardActions;
        private System.Windows.Forms.UserControl m_currentlyshowingUserControl;
        private List<System.Windows.Forms.Label> m_stepLabels;
        private IWizardActions m_cancelWizardAction;

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed when it exists, and then the base class disposes
            // the form and its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. AcceptButton maps Enter to Next, and CancelButton maps Escape to
        /// cancelButton, which raises cancelButton_Click.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainWizardDialog));
            this.nextButton = new System.Windows.Forms.Button();
            this.prevButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.dataPanel = new System.Windows.Forms.Panel();
            this.stepsPanel = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // nextButton
            // 
            this.nextButton.Location = new System.Drawing.Point(676, 448);
            this.nextButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(93, 28);
            this.nextButton.TabIndex = 0;
            this.nextButton.Text = "Next";
            this.nextButton.UseVisualStyleBackColor = true;
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // prevButton
            // 
            this.prevButton.Location = new System.Drawing.Point(556, 448);
            this.prevButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.prevButton.Name = "prevButton";
            this.prevButton.Size = new System.Drawing.Size(93, 28);
            this.prevButton.TabIndex = 1;
            this.prevButton.Text = "Back";
            this.prevButton.UseVisualStyleBackColor = true;
            this.prevButton.Click += new System.EventHandler(this.prevButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(436, 448);
            this.cancelButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(93, 28);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // dataPanel
            // 
            this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dataPanel.Location = new System.Drawing.Point(249, 15);
            this.dataPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new System.Drawing.Size(519, 422);
            this.dataPanel.TabIndex = 3;
            // 
            // stepsPanel
            // 
            this.stepsPanel.Location = new System.Drawing.Point(17, 15);
            this.stepsPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.stepsPanel.Name = "stepsPanel";
            this.stepsPanel.Size = new System.Drawing.Size(224, 299);
            this.stepsPanel.TabIndex = 5;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::InstallerInfra.Properties.Resources.ixdavan_logo;
            this.pictureBox1.Location = new System.Drawing.Point(31, 322);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(211, 70);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // MainWizardDialog
            // 
            this.AcceptButton = this.nextButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(788, 497);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.stepsPanel);
            this.Controls.Add(this.dataPanel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.prevButton);
            this.Controls.Add(this.nextButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainWizardDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ixdavan Installer";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private Button nextButton;
        private Button prevButton;
        private Button cancelButton;
        private Panel dataPanel;
        private Panel stepsPanel;
        private PictureBox pictureBox1;
    }
}
