using System.Windows.Forms;

namespace InstallerInfra
{
    public interface IWizardButtons
    {
        Button Next { get; }
        Button Prev { get; }
        Button Cancel { get; }
    }
}
