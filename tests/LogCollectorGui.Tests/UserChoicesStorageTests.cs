using System;
using System.Collections.Generic;
using Ixdavan.Common.Alerts;
using Ixdavan.Zalrolin.Common.LogCollection;
using Ixdavan.Zalrolin.Common.Protection;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.SystemState.Alerts;
using Ixdavan.Zalrolin.Common.VirtualizationManager;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Xunit;

namespace LogCollectorGui.Tests
{
    [Collection("Gui")]
    public class UserChoicesStorageTests
    {
        [Fact]
        public void SavedChoicesComeBackAndTheNextRunKeepsAllButTimeFrameAndHosts()
        {
            using (new Gui())
            {
                var site = new SiteIdentifier(Guid.NewGuid());
                var host = new HostIdentifier(new ServerIdentifier(Guid.NewGuid()), "host-7");
                var choices = LogCollectorGuiUserChoices.InitializeNewChoices(LogBundleFtpSite.Europe);
                choices.Organization = "Acme";
                choices.CaseNumber = 654321;
                choices.StartTime = new DateTime(2026, 1, 2, 10, 0, 0, DateTimeKind.Utc);
                choices.VraList[site] = new List<HostIdentifier> { host };
                choices.EsxHosts[site] = new List<HostIdentifier> { host };
                choices.Alerts.Add(new ZalrolinAlert(SystemStateAlertLevel.High, AlertEntity.SiteGeneral,
                    new List<ProtectionGroupIdentifier> { new ProtectionGroupIdentifier(Guid.NewGuid()) }, "VPG not meeting SLA"));
                choices.CollectLocalVCDLogs = true;
                choices.LocalVCDRequest = new LogCollectionVCDLogsRequest("vcd.local", "admin", "secret");
                choices.SelectedS3TargetRegion = S3SupportedRegions.EMEA.ToString();
                var storage = new LogCollectorClientStorage();

                storage.SaveLogCollectionData(choices);
                var loaded = storage.TryReadLogCollectionData();
                var nextRun = LogCollectorGuiUserChoices.InitializeFromSavedChoices(loaded);

                Assert.Equal(LogBundleFtpSite.Europe, loaded.FtpSite);
                Assert.Equal(654321u, loaded.CaseNumber);
                Assert.Equal(choices.StartTime, loaded.StartTime);
                Assert.Equal(new[] { host }, loaded.VraList[site]);
                Assert.Equal(choices.Alerts, loaded.Alerts);
                Assert.Equal("vcd.local", loaded.LocalVCDRequest.Ip);
                Assert.Equal("Acme", nextRun.Organization);
                Assert.Equal("EMEA", nextRun.SelectedS3TargetRegion);
                Assert.True(nextRun.CollectLocalVCDLogs);
                Assert.Equal(default(DateTime), nextRun.StartTime);
                Assert.Empty(nextRun.EsxHosts);
            }
        }

        [Fact]
        public void IncompleteSavedChoicesAreNotUsed()
        {
            using (new Gui())
            {
                var choices = LogCollectorGuiUserChoices.InitializeNewChoices(null);
                choices.ZalrolinAddress = string.Empty;
                var storage = new LogCollectorClientStorage();

                storage.SaveLogCollectionData(choices);

                Assert.Null(storage.TryReadLogCollectionData());
            }
        }
    }
}
