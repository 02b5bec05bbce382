using System;
using System.Collections.Generic;
using InstallerInfra;
using InstallerInfra.ActionStep;

namespace AmqpInstallHelperGui
{
    /// <summary>
    /// The AMQP installer wizard: the details step, one action step running the given phases in
    /// order on the entered data, and the finish step.
    /// </summary>
    public static class AmqpInstallerGuiFlow
    {
        public static void Run(Func<AmqpInstallerData, ActionPhaseResult> connectToVcdImpl,
                               Func<AmqpInstallerData, ActionPhaseResult> openAmqpFirewallPortImpl,
                               Func<AmqpInstallerData, ActionPhaseResult> addAnExchangeToAmqpImpl,
                               Func<AmqpInstallerData, ActionPhaseResult> configureAmqpInsideVcdImpl,
                               List<string> potentialIps)
        {
            var data = new AmqpInstallerData();
            var mainDialog = new MainWizardDialog(false) { Text = "Ixdavan AMQP Installer" };
            var phases = new List<SingleActionPhase>
            {
                new SingleActionPhase("Connecting to VMware vCloud Director", 25, () => connectToVcdImpl(data)),
                new SingleActionPhase("Opening the AMQP port in the firewall", 10, () => openAmqpFirewallPortImpl(data)),
                new SingleActionPhase("Adding the exchange to the AMQP server", 25, () => addAnExchangeToAmqpImpl(data)),
                new SingleActionPhase("Configuring AMQP in VMware vCloud Director", 40, () => configureAmqpInsideVcdImpl(data))
            };
            var wizardSteps = new List<IGuiWizardStep>
            {
                new AmqpDetailsStep(data, potentialIps),
                new GenericActionStep(phases, "Configuring VMware vCloud Director to use the AMQP server. This may take a few minutes...", "Configure", false),
                new AmqpInstallerFinishedStep(data)
            };
            var controller = new WizardFlowController(finished => mainDialog.Close(), mainDialog);
            controller.Start(wizardSteps);
            mainDialog.ShowDialog();
        }
    }
}
