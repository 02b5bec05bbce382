using System.Windows.Forms;
using InstallerInfra;

namespace LogCollectorGui.Tests
{
    /// <summary>
    /// Plays the wizard around one step: its buttons, and counts the step's moves forward.
    /// </summary>
    internal sealed class StepHost : IWizardButtons, IWizardActions
    {
        public int NextCount { get; private set; }

        public Button Next { get; } = new Button();
        public Button Prev { get; } = new Button();
        public Button Cancel { get; } = new Button();

        void IWizardActions.Next() => NextCount++;
        void IWizardActions.Prev() { }
        void IWizardActions.Cancel() { }

        public T Start<T>(T step) where T : IGuiWizardStep
        {
            step.StartStep(this, this, InstallerWizardDirection.Forward);
            return step;
        }
    }
}
