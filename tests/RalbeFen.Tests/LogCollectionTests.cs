using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Ixdavan.Zalrolin.Common.LogCollection;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using LogCollectorGui;
using Stubs.VirtualManager;
using Xunit;

namespace RalbeFen.Tests
{
    [Collection("Desk")]
    public class LogCollectionTests
    {
        private static readonly string s_dataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "virtual-manager.json");

        /// <summary>
        /// Queues the pages of "Collect Ixdavan logs" up to the summary, choosing the alert on the Finance VPG.
        /// </summary>
        private static void WalkToSummary(Desk desk, int port, string bundle, bool upload)
        {
            desk.Answer("case #123456", "Yes");
            desk.Answer("Some sites are not available", "OK");
            desk.Answer("Expected collection size", "OK");
            desk.Page<ZalrolinConnectionDetailsStep>(page =>
            {
                Desk.Find<TextBox>(page, "portTextBox").Text = port.ToString();
                Desk.Find<TextBox>(page, "organizationTextBox").Text = "Acme";
                Desk.Find<TextBox>(page, "contactEmailTextBox").Text = "ops@acme.example";
                Desk.Find<TextBox>(page, "caseNumberTestBox").Text = "123456";
            });
            desk.Page<AlertSelectionStep>(page =>
            {
                var grid = Desk.Find<DataGridView>(page, "alertGrid");
                grid.Rows.Cast<DataGridViewRow>().Single(row => row.Cells.Cast<DataGridViewCell>().Any(c => Equals(c.Value, "VPG Finance VPG is not meeting its RPO"))).Cells[0].Value = true;
            });
            desk.Page<LogCollectionVpgSelectionStep>();
            desk.Page<LogCollectorSiteSelectionStep>();
            desk.Page<VraCollectionSelectionStep>();
            desk.Page<LogCollectorVsphereDataStep>();
            desk.Page<LogCollectorVCDLogsStep>();
            desk.Page<LogCollectorCollectionDetailsStep>(page =>
            {
                Desk.Find<TextBox>(page, "fileNameTextBox").Text = bundle;
                Desk.Find<CheckBox>(page, "uploadToRemoteFileServerCheckBox").Checked = upload;
                Desk.Find<RadioButton>(page, "usFtpRadio").Checked = true;
            });
            desk.Page<PlannedCollectionsummaryStep>();
        }

        [Fact]
        public void CollectionWalksTheWizardToTheSignedPackageOnDiskAndUploadsIt()
        {
            int port = Desk.FreePort();
            using (var desk = new Desk())
            using (var virtualManager = new VirtualManager(port, s_dataFile, Path.Combine(desk.Folder, "vm")))
            using (new S3Server.S3Server(Desk.s_s3Port, Path.Combine(desk.Folder, "s3"), "ixdavan-support-logs-us"))
            using (var callHome = new CallHomeServer.CallHomeServer(Desk.s_callHomePort, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "callhome-data.txt")))
            using (var form = new OperationSelectionForm())
            {
                string bundle = Path.Combine(desk.Folder, "Acme.zip");
                WalkToSummary(desk, port, bundle, true);
                desk.Page<LogCollectorFinishedStep>();
                form.Show();

                desk.Click(form, "nextButton");

                var collection = virtualManager.LogCollector.Collections.Single();
                Assert.Equal(LogCollectionStatus.Succeeded, collection.Status);
                using (var package = ZipFile.OpenRead(collection.Package))
                using (var downloaded = ZipFile.OpenRead(bundle))
                {
                    Assert.Contains("Site Boston/vra-esx-bos-01.log", package.Entries.Select(e => e.FullName));
                    Assert.Contains("Site Denver/vra-esx-den-01.log", package.Entries.Select(e => e.FullName));
                    foreach (var entry in package.Entries)
                    {
                        Assert.Equal(Read(entry), Read(downloaded.GetEntry(entry.FullName)));
                    }
                }
                Assert.Contains(virtualManager.Calls, call => call == "LogCollector/GetCollectionSignature");

                string uploaded = Path.Combine(desk.Folder, "s3", "ixdavan-support-logs-us", "123456", "Acme.zip");
                Assert.Equal(File.ReadAllBytes(bundle), File.ReadAllBytes(uploaded));
                Assert.Equal("license-key-hash=" + new LicenseControllerService(VirtualManagerData.Parse(File.ReadAllText(s_dataFile))).GetLicenseKeyHashed(),
                    File.ReadAllLines(uploaded + ".metadata").Single());
                var phases = callHome.Received.Select(r => (CallHomeServerAPI.LogCollectionPhase)(int)r.Body["Phase"]).ToList();
                Assert.Contains(CallHomeServerAPI.LogCollectionPhase.CollectionStarted, phases);
                Assert.Contains(CallHomeServerAPI.LogCollectionPhase.LogBundleUploaded, phases);
            }
        }

        [Fact]
        public void ACollectionRunningOnTheServerIsAbortedWhenTheUserAgreesAndTheNewOneRuns()
        {
            int port = Desk.FreePort();
            using (var desk = new Desk())
            using (var virtualManager = new VirtualManager(port, s_dataFile, Path.Combine(desk.Folder, "vm")))
            using (var form = new OperationSelectionForm())
            {
                SiteIdentifier site = virtualManager.LogCollector.GetPotentialLogCollectionTargets(4).First().SiteId;
                virtualManager.LogCollector.CollectsystemLogs(new LogCollectionRequest(true, false, true, TimeSpan.FromHours(4), DateTime.UtcNow,
                    new Dictionary<SiteIdentifier, List<HostIdentifier>>(), new Dictionary<SiteIdentifier, List<HostIdentifier>>(), new List<SiteIdentifier> { site },
                    false, new Dictionary<SiteIdentifier, LogCollectionVCDLogsRequest>(), new List<SiteIdentifier>()), null);
                string bundle = Path.Combine(desk.Folder, "Acme.zip");
                WalkToSummary(desk, port, bundle, false);
                desk.Answer("Collection is currently running", "Yes");
                desk.Page<LogCollectorFinishedStep>();
                form.Show();

                desk.Click(form, "nextButton");

                Assert.Contains(desk.Shown, text => text.StartsWith("Collection is currently running on ZALROLIN localhost"));
                var collections = virtualManager.LogCollector.Collections.ToList();
                Assert.Equal(2, collections.Count);
                Assert.Equal(LogCollectionStatus.Failed, collections[0].Status);
                Assert.Equal("Aborted", collections[0].FailureMessage);
                Assert.Equal(LogCollectionStatus.Succeeded, collections[1].Status);
                Assert.True(File.Exists(bundle));
            }
        }

        private static string Read(ZipArchiveEntry entry)
        {
            using (var reader = new StreamReader(entry.Open()))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
