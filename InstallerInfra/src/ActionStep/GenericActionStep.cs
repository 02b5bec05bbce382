using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Ixdavan.Infra.Log;

namespace InstallerInfra.ActionStep
{
    /// <summary>
    /// A wizard step that runs its phases one after another, each on a worker thread, and shows
    /// their progress. Each phase's result is evaluated on the GUI thread, so message boxes open
    /// there, and its decision picks what runs next. Going back, the step passes itself over.
    /// </summary>
    public class GenericActionStep : UserControl, IGuiWizardStep, IGuiProgressView
    {
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        private readonly List<SingleActionPhase> m_phases;
        private readonly string m_stepName;
        private readonly bool m_bEnableCancel;
        private readonly int m_totalWeight;
        private IWizardButtons m_wizardButtons;
        private IWizardActions m_wizardActions;
        private int m_currentPhase;
        private int m_doneWeight;
        private volatile bool m_bCancelled;

        /// <summary>
        /// When it returns false the step is passed over going forward.
        /// </summary>
        public Func<bool> StepCondition { get; set; }

        public GenericActionStep(List<SingleActionPhase> phases, string headline, string stepName, bool bEnableCancel)
        {
            InitializeComponent();
            m_phases = phases;
            m_stepName = stepName;
            m_bEnableCancel = bEnableCancel;
            m_totalWeight = phases.Sum(phase => phase.Weight);
            headlineLabel.Text = headline;
        }

        public UserControl GetView()
        {
            return this;
        }

        public string GetOptionalStepName()
        {
            return m_stepName;
        }

        public void StartStep(IWizardButtons wizardButtons, IWizardActions wizardActions, InstallerWizardDirection installerWizardDirection)
        {
            m_wizardButtons = wizardButtons;
            m_wizardActions = wizardActions;

            if (installerWizardDirection == InstallerWizardDirection.Backward)
            {
                m_wizardActions.Prev();
                return;
            }
            if (StepCondition != null && !StepCondition())
            {
                m_wizardActions.Next();
                return;
            }
            RunPhases();
        }

        /// <summary>
        /// Next is enabled only after CancelCurrentStep stopped the phases; it runs them again.
        /// </summary>
        public void Next()
        {
            RunPhases();
        }

        public void Prev()
        {
            m_wizardActions.Prev();
        }

        public void Cancel()
        {
            m_bCancelled = true;
            m_wizardActions.Cancel();
        }

        public void SetProgress(string text)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => SetProgress(text)));
                return;
            }
            statusLabel.Text = text;
        }

        public void SetProgress(string text, int percent)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => SetProgress(text, percent)));
                return;
            }
            statusLabel.Text = text;
            int phasePercent = Math.Max(0, Math.Min(100, percent));
            progressBar.Value = (m_doneWeight + m_phases[m_currentPhase].Weight * phasePercent / 100) * 100 / m_totalWeight;
        }

        private void RunPhases()
        {
            m_currentPhase = 0;
            m_doneWeight = 0;
            m_bCancelled = false;
            m_wizardButtons.Next.Enabled = false;
            m_wizardButtons.Prev.Enabled = false;
            m_wizardButtons.Cancel.Enabled = m_bEnableCancel;
            RunCurrentPhase();
        }

        private void RunCurrentPhase()
        {
            SingleActionPhase phase = m_phases[m_currentPhase];
            s_logger.Info($"Phase {phase.Name} started");
            SetProgress(phase.Name, 0);
            var worker = new Thread(() =>
            {
                ActionPhaseResult result;
                try
                {
                    result = phase.Run(this);
                }
                catch (Exception e)
                {
                    s_logger.Error(e, $"Phase {phase.Name} failed");
                    result = ActionPhaseResult.RetryCancelWithMessage($"{phase.Name} failed: {e.Message}");
                }
                if (!m_bCancelled)
                {
                    BeginInvoke(new Action(() => OnPhaseDone(result)));
                }
            });
            worker.IsBackground = true;
            worker.Start();
        }

        private void OnPhaseDone(ActionPhaseResult result)
        {
            if (m_bCancelled)
            {
                return;
            }
            NextPhaseDecision decision = result.Evaluate();
            s_logger.Info($"Phase {m_phases[m_currentPhase].Name} ended: {decision}");
            switch (decision)
            {
                case NextPhaseDecision.Continue:
                    m_doneWeight += m_phases[m_currentPhase].Weight;
                    m_currentPhase++;
                    if (m_currentPhase < m_phases.Count)
                    {
                        RunCurrentPhase();
                        return;
                    }
                    progressBar.Value = 100;
                    m_wizardActions.Next();
                    return;
                case NextPhaseDecision.RepeatCurrentStep:
                    RunCurrentPhase();
                    return;
                case NextPhaseDecision.Cancel:
                    Cancel();
                    return;
                case NextPhaseDecision.Revert:
                    for (int i = m_currentPhase - 1; i >= 0; i--)
                    {
                        m_phases[i].RevertAction?.Invoke();
                    }
                    m_wizardActions.Prev();
                    return;
                case NextPhaseDecision.GoToPreviousStep:
                    m_wizardActions.Prev();
                    return;
                case NextPhaseDecision.CancelCurrentStep:
                    m_wizardButtons.Next.Text = "Retry";
                    m_wizardButtons.Next.Enabled = m_wizardButtons.Prev.Enabled = m_wizardButtons.Cancel.Enabled = true;
                    return;
            }
        }

        private void InitializeComponent()
        {
            this.headlineLabel = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.statusLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // headlineLabel
            // 
            this.headlineLabel.Location = new System.Drawing.Point(20, 20);
            this.headlineLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.headlineLabel.Name = "headlineLabel";
            this.headlineLabel.Size = new System.Drawing.Size(477, 80);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(20, 120);
            this.progressBar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(477, 25);
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(20, 155);
            this.statusLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(477, 40);
            // 
            // GenericActionStep
            // 
            this.Controls.Add(this.headlineLabel);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.statusLabel);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Name = "GenericActionStep";
            this.Size = new System.Drawing.Size(517, 420);
            this.ResumeLayout(false);
        }

        private Label headlineLabel;
        private ProgressBar progressBar;
        private Label statusLabel;
    }
}
