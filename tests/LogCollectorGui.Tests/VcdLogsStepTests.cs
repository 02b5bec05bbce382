using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixdavan.Zalrolin.Common.LogCollection;
using Ixdavan.Zalrolin.Common.SiteControl;
using Xunit;

namespace LogCollectorGui.Tests
{
    [Collection("Gui")]
    public class VcdLogsStepTests
    {
        [Fact]
        public void ChosenDirectorsAreRequestedAndListedInTheSummary()
        {
            using (new Gui())
            {
                var local = new LogCollectionSiteInfo(new SiteIdentifier(Guid.NewGuid()), "Local", true, true, false, 0, new List<LogCollectionHostInfo>());
                var remote = new LogCollectionSiteInfo(new SiteIdentifier(Guid.NewGuid()), "Remote", true, false, false, 0, new List<LogCollectionHostInfo>());
                var context = new LogCollectionGuiContext(LogCollectorGuiUserChoices.InitializeNewChoices(null))
                {
                    SitesInfo = new List<LogCollectionSiteInfo> { local, remote }
                };
                context.UserData.SitesToCollectFrom = new List<SiteIdentifier> { local.SiteId, remote.SiteId };
                var host = new StepHost();
                var step = host.Start(new LogCollectorVCDLogsStep(context));

                Gui.Find<CheckBox>(step, "localVcdCheckBox").Checked = true;
                Gui.Find<TextBox>(step, "localIpTextBox").Text = "vcd-local";
                Gui.Find<TextBox>(step, "localUserTextBox").Text = "root";
                Gui.Find<CheckBox>(step, "remoteVcdCheckBox").Checked = true;
                Assert.False(host.Next.Enabled);
                Gui.Find<ComboBox>(step, "remoteSiteComboBox").SelectedIndex = 0;
                Gui.Find<TextBox>(step, "remoteIpTextBox").Text = "vcd-remote";
                Gui.Find<TextBox>(step, "remoteUserTextBox").Text = "root";
                Assert.True(host.Next.Enabled);
                step.Next();
                var summary = host.Start(new PlannedCollectionsummaryStep(context));

                Assert.Equal(remote.SiteId, context.UserData.RemoteVCDSite);
                Assert.Equal("root@vcd-remote", context.UserData.RemoteVCDRequest.ToString());
                string text = Gui.Find<TextBox>(summary, "summaryTextBox").Text;
                Assert.Contains("Site Local:\r\n--- ZALROLIN logs and general diagnostics\r\n--- VCD Bundle from vcd-local\r\n", text);
                Assert.Contains("Site Remote:\r\n--- ZALROLIN logs and general diagnostics\r\n--- VCD Bundle from vcd-remote\r\n", text);
            }
        }
    }
}
