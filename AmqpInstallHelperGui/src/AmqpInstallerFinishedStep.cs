using System.Drawing;
using System.Windows.Forms;
using InstallerInfra;

namespace AmqpInstallHelperGui
{
    public class AmqpInstallerFinishedStep : UserControl, IGuiWizardStep, IWizardActions
    {
        private IWizardActions m_wizardActions;
        private readonly AmqpInstallerData m_data;
        private readonly Label m_reportLabel;

        public AmqpInstallerFinishedStep(AmqpInstallerData data)
        {
            m_data = data;
            m_reportLabel = new Label { Location = new Point(15, 12), Size = new Size(480, 200) };
            Controls.Add(m_reportLabel);
            Size = new Size(517, 420);
        }

        public void Next()
        {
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
            // On this last step Next is relabeled Done, and Prev and Cancel are disabled so the
            // wizard can only close.
            wizardButtons.Next.Text = "Done";
            wizardButtons.Prev.Enabled = false;
            wizardButtons.Cancel.Enabled = false;
            m_reportLabel.Text = $"AMQP configuration completed.\r\n\r\nVMware vCloud Director at {m_data.VcdIp} now uses the AMQP server " +
                                 $"{m_data.AmqpIp}:{m_data.AmqpPort}, virtual host {m_data.AmqpvHost}, exchange {m_data.AmqpExchange}.";
        }

        public UserControl GetView()
        {
            return this;
        }

        public string GetOptionalStepName()
        {
            return "Finish";
        }
    }
}
