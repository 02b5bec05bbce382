using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CallHomeServerAPI;
using InstallerInfra.ActionStep;
using Ixdavan.Zalrolin.Common.LogCollection;
using Ixdavan.Zalrolin.Common.Protection;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.SystemState.Alerts;
using Xunit;

namespace LogCollectorGui.Tests
{
    [Collection("Gui")]
    public class FlowTests
    {
        private readonly List<string> m_calls = new List<string>();

        private Func<IGuiProgressView, LogCollectionGuiContext, ActionPhaseResult> Phase(string name)
        {
            return (view, context) =>
            {
                m_calls.Add(name);
                return ActionPhaseResult.Success();
            };
        }

        [Fact]
        public void MainFlowPassesOverEmptyAlertAndVpgPagesAndUploadsWhenAsked()
        {
            using (var gui = new Gui())
            {
                var site = new LogCollectionSiteInfo(new SiteIdentifier(Guid.NewGuid()), "Site A", true, true, false, 0, new List<LogCollectionHostInfo>());
                var flow = new LogCollectorGuiFlow(
                    context =>
                    {
                        m_calls.Add("connect");
                        context.SitesInfo = new List<LogCollectionSiteInfo> { site };
                        context.AvailableAlerts = new List<ZalrolinAlert>();
                        context.AvailableProtectionGroups = new List<LogCollectionProtectionGroupInfo>();
                        return ActionPhaseResult.Success();
                    },
                    Phase("check"), Phase("validate"), Phase("collect"), Phase("download"), Phase("upload"),
                    context => { m_calls.Add("vpgs"); return ActionPhaseResult.Success(); },
                    context => { m_calls.Add("alerts"); return ActionPhaseResult.Success(); },
                    (context, message, phase) => true,
                    (sites, size) => { m_calls.Add("space"); return string.Empty; });
                var wizard = flow.MainDialog;
                wizard.Show();
                gui.Answer("Yes");

                Gui.Advance<ZalrolinConnectionDetailsStep>(wizard, step =>
                {
                    Gui.Find<TextBox>(step, "organizationTextBox").Text = "Acme";
                    Gui.Find<TextBox>(step, "caseNumberTestBox").Text = "123456";
                });
                Gui.Advance<LogCollectorSiteSelectionStep>(wizard, step => Gui.Find<CheckedListBox>(step, "siteSelectioncheckedListBox").SetItemChecked(0, true));
                Gui.Advance<VraCollectionSelectionStep>(wizard);
                Gui.Advance<LogCollectorVsphereDataStep>(wizard);
                Gui.Advance<LogCollectorVCDLogsStep>(wizard);
                Gui.Advance<LogCollectorCollectionDetailsStep>(wizard, step => Gui.Find<CheckBox>(step, "uploadToRemoteFileServerCheckBox").Checked = true);
                string summary = null;
                Gui.Advance<PlannedCollectionsummaryStep>(wizard, step => summary = Gui.Find<TextBox>(step, "summaryTextBox").Text);
                List<string> visited = null;
                Gui.Advance<LogCollectorFinishedStep>(wizard, step => visited = Gui.VisitedSteps(wizard));
                Gui.PumpUntil(() => flow.Res);

                Assert.Equal(new[]
                {
                    "ZalrolinConnectionDetailsStep", "GenericActionStep", "AlertSelectionStep", "GenericActionStep",
                    "LogCollectionVpgSelectionStep", "GenericActionStep", "LogCollectorSiteSelectionStep", "VraCollectionSelectionStep",
                    "LogCollectorVsphereDataStep", "LogCollectorVCDLogsStep", "LogCollectorCollectionDetailsStep",
                    "PlannedCollectionsummaryStep", "GenericActionStep", "GenericActionStep", "LogCollectorFinishedStep"
                }, visited);
                Assert.Equal(new[] { "connect", "alerts", "vpgs", "space", "check", "validate", "collect", "download", "upload" }, m_calls);
                Assert.Contains("case #123456", gui.Shown[0]);
                Assert.Contains("Bundle will be uploaded to Ixdavan ", summary);
                Assert.True(new LogCollectorClientStorage().TryReadLogCollectionData().FtpSite.HasValue);
            }
        }

        [Fact]
        public void EmergencyFlowCollectsLocallyAndPassesOverUploadWhenOffline()
        {
            using (new Gui())
            {
                var flow = new EmergencyLogColelctorGuiFlow(
                    context => { m_calls.Add("validate"); return ActionPhaseResult.Success(); },
                    Phase("collect"), Phase("upload"));
                var wizard = flow.MainDialog;
                wizard.Show();

                Gui.Advance<ZalrolinConnectionDetailsStep>(wizard);
                Gui.Advance<LogCollectorCollectionDetailsStep>(wizard);
                List<string> visited = null;
                Gui.Advance<LogCollectorFinishedStep>(wizard, step => visited = Gui.VisitedSteps(wizard));
                Gui.PumpUntil(() => flow.Res);

                Assert.Equal(new[]
                {
                    "ZalrolinConnectionDetailsStep", "LogCollectorCollectionDetailsStep", "GenericActionStep", "GenericActionStep", "LogCollectorFinishedStep"
                }, visited);
                Assert.Equal(new[] { "validate", "collect" }, m_calls);
            }
        }
    }
}
