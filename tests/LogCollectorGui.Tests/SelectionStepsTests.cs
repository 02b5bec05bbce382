using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using InstallerInfra;
using Ixdavan.Common.Alerts;
using Ixdavan.Zalrolin.Common.LogCollection;
using Ixdavan.Zalrolin.Common.Protection;
using Ixdavan.Zalrolin.Common.SystemState.Alerts;
using Xunit;

namespace LogCollectorGui.Tests
{
    [Collection("Gui")]
    public class SelectionStepsTests
    {
        private readonly StepHost m_host = new StepHost();

        /// <summary>
        /// Ticks "alpha", unticks the saved "gamma", then searches "beta", which hides both: the step keeps
        /// the hidden tick, drops the hidden untick, and shows the same choice when the user comes back.
        /// </summary>
        [Fact]
        public void TicksHiddenBySearchAreSavedAndRestored()
        {
            using (new Gui())
            {
                var groups = new[] { "alpha", "beta", "gamma" }
                    .Select(name => new LogCollectionProtectionGroupInfo(new ProtectionGroupIdentifier(Guid.NewGuid()), name, "Site A", "Site B")).ToList();
                var alerts = new[] { "alpha", "beta", "gamma" }
                    .Select(name => new ZalrolinAlert(SystemStateAlertLevel.High, AlertEntity.SiteGeneral, new List<ProtectionGroupIdentifier>(), "disk " + name)).ToList();
                var context = new LogCollectionGuiContext(LogCollectorGuiUserChoices.InitializeNewChoices(null))
                {
                    AvailableProtectionGroups = groups,
                    AvailableAlerts = alerts
                };
                context.UserData.ProtectionGroups = new List<ProtectionGroupIdentifier> { groups[2].Id };
                context.UserData.Alerts = new List<ZalrolinAlert> { alerts[2] };

                var vpgStep = ChooseAlphaThenSearchBeta(new LogCollectionVpgSelectionStep(context), "vpgGrid");
                Assert.Equal(new[] { groups[0].Id }, context.UserData.ProtectionGroups);
                var alertStep = ChooseAlphaThenSearchBeta(new AlertSelectionStep(context), "alertGrid");
                Assert.Equal(new[] { alerts[0] }, context.UserData.Alerts);

                vpgStep.StartStep(m_host, m_host, InstallerWizardDirection.Backward);
                vpgStep.Next();
                alertStep.StartStep(m_host, m_host, InstallerWizardDirection.Backward);
                alertStep.Next();

                Assert.Equal(new[] { groups[0].Id }, context.UserData.ProtectionGroups);
                Assert.Equal(new[] { alerts[0] }, context.UserData.Alerts);
            }
        }

        private T ChooseAlphaThenSearchBeta<T>(T step, string gridName) where T : UserControl, IGuiWizardStep, IWizardActions
        {
            m_host.Start(step);
            foreach (DataGridViewRow row in Gui.Find<DataGridView>(step, gridName).Rows)
            {
                var texts = row.Cells.Cast<DataGridViewCell>().Select(cell => cell.ToolTipText).ToList();
                if (texts.Any(text => text.EndsWith("alpha")))
                {
                    row.Cells[0].Value = true;
                }
                if (texts.Any(text => text.EndsWith("gamma")))
                {
                    row.Cells[0].Value = false;
                }
            }
            Gui.Find<TextBox>(step, "searchBox").Text = "beta";
            step.Next();
            return step;
        }
    }
}
