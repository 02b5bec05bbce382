using System.Collections.Generic;
using System.Windows.Forms;

namespace InstallerInfra
{
    public interface IWizardDialog : IWizardButtons
    {
        void Initialize(List<string> leftBarStepsNames);
        void Setup(UserControl userControl, IWizardActions wizardActions, string leftBarStepName);
    }
}
