using System.Windows.Forms;

namespace InstallerInfra
{
    public interface IGuiWizardStep : IWizardActions
    {
        UserControl GetView();
        string GetOptionalStepName();
        void StartStep(IWizardButtons wizardButtons, IWizardActions wizardActions, InstallerWizardDirection installerWizardDirection);
    }
}
