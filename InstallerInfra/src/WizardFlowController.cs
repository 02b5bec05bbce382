using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace InstallerInfra
{
    /// <summary>
    /// Controls the UI flow. 
    /// The IGuiWizardStep class controls the data flow, and the WizardUi controls the UI and calls wizard steps to act.
    /// IWizardActions to allow the button click to notify us we want to advance to the next stage in the process.
    /// </summary>
    public class WizardFlowController : IWizardActions
    {
        private List<IGuiWizardStep> m_steps;
        /// <summary>
        /// Ranges from 0 to m_steps.Count. Reaching Count means the wizard finished.
        /// </summary>
        private int m_currentStep;
        private readonly Action<bool> m_finishedAction;
        private readonly IWizardDialog m_wizardDialog;
        private Dictionary<IGuiWizardStep, string> m_stepNameMap;

        public WizardFlowController(Action<bool> finishedAction, IWizardDialog wizardDialog)
        {
            m_steps = null;
            m_wizardDialog = wizardDialog;
            m_finishedAction = finishedAction;
            m_currentStep = 0;
        }

        /// <summary>
        /// Duplicate step objects make the map's Add throw. An empty list reports success at once.
        /// </summary>
        public void Start(List<IGuiWizardStep> steps)
        {
            m_steps = steps;
            m_currentStep = 0;

            // wizard dialog is in charge of GUI things
            // left hand buttons represent the names (method below)
            m_stepNameMap = CreateStepNameMap(steps);
            // Unnamed steps inherit the previous name, so several steps can share one label. Only
            // one label per name is created.
            var leftBarStepsNames = m_stepNameMap.Values.Distinct().ToList();
            m_wizardDialog.Initialize(leftBarStepsNames);

            // controls the innards - the actual wizard steps we should do
            DoStep(InstallerWizardDirection.Forward);
        }

        /// <summary>
        /// Some wizard steps have no name visible in the left bar, in which case the last known name remains
        /// This method populates every step with a name (which will used by the wizard dialog).
        /// </summary>
        /// <param name="steps"></param>
        /// <returns></returns>
        private static Dictionary<IGuiWizardStep, string> CreateStepNameMap(List<IGuiWizardStep> steps)
        {
            var myMap = new Dictionary<IGuiWizardStep, string>();
            // Steps before the first named step appear under "Initialize".
            var prevStepName = "Initialize";
            foreach (var step in steps)
            {
                var optionalStepName = step.GetOptionalStepName();
                var preferredName = optionalStepName ?? prevStepName;
                myMap.Add(step, preferredName);
                prevStepName = preferredName;
            }
            return myMap;
        }

        private void DoStep(InstallerWizardDirection installerWizardDirection)
        {
            // Reaching the end reports success and shows nothing further. Next must not be called
            // again after this point, or the index runs past the list.
            if (m_currentStep == m_steps.Count)
            {
                // hide everything and allow main window to continue
                m_finishedAction(true);
                return;
            }

            // reset next text in case it was changed by last step
            m_wizardDialog.Next.Enabled = m_wizardDialog.Next.Visible = true;
            m_wizardDialog.Next.Text = "Next";

            IGuiWizardStep step = m_steps[m_currentStep];

            // initialize the step state
            m_wizardDialog.Setup(step.GetView(), step, m_stepNameMap[step]);
            RestoreButtons();   // setup may have changed the buttons

            // set the previous wizard button
            m_wizardDialog.Prev.Enabled = (m_currentStep > 0);

            // the wizard step configures the data controls of the wizard and adds buttons
            step.StartStep(m_wizardDialog, this, installerWizardDirection);
        }

        private void RestoreButtons()
        {
            var wizardButtons = new List<System.Windows.Forms.Button>() { m_wizardDialog.Next, m_wizardDialog.Prev, m_wizardDialog.Cancel };
            foreach (var button in wizardButtons)
            {
                button.Visible = true;
                button.Enabled = true;
            }
        }

        public void Next()
        {
            //increment to the point of the next page
            m_currentStep++;
            DoStep(InstallerWizardDirection.Forward);
        }

        public void Prev()
        {
            //decrement to the point of the previous page
            m_currentStep--;
            DoStep(InstallerWizardDirection.Backward);
        }

        /// <summary>
        /// The index is kept as it is. Only the finished callback is told, with false.
        /// </summary>
        public void Cancel()
        {
            // callback to the main window notifying the process was canceled

            m_finishedAction(false);
        }
    }
}
