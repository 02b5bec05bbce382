using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ixdavan.Zalrolin.Common.LogCollection;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.VirtualizationManager;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Xunit;

namespace LogCollectorGui.Tests
{
    [Collection("Gui")]
    public class CollectionDetailsStepTests
    {
        private readonly StepHost m_host = new StepHost();

        private LogCollectorCollectionDetailsStep StartStep(LogCollectionGuiContext context, Func<List<SiteIdentifier>, int, string> validateSpace)
        {
            return m_host.Start(new LogCollectorCollectionDetailsStep(context, validateSpace));
        }

        private static LogCollectionGuiContext Context(Guid site)
        {
            var choices = LogCollectorGuiUserChoices.InitializeNewChoices(null);
            choices.SitesToCollectFrom = new List<SiteIdentifier> { new SiteIdentifier(site) };
            return new LogCollectionGuiContext(choices);
        }

        [Theory]
        [InlineData("Not enough disk space to perform log collection on: Site B", 0)]
        [InlineData("", 1)]
        public void SitesWithoutSpaceKeepTheUserOnTheStep(string spaceMessage, int nextCount)
        {
            using (var gui = new Gui())
            {
                gui.Answer("OK");
                int askedSize = 0;
                var step = StartStep(Context(Guid.NewGuid()), (sites, size) => { askedSize = size; return spaceMessage; });

                step.Next();

                Assert.Equal(4 * 9 + 3000, askedSize);
                Assert.Equal(nextCount, m_host.NextCount);
                Assert.Equal(spaceMessage == "" ? new string[0] : new[] { spaceMessage }, gui.Shown);
            }
        }

        [Fact]
        public void LocalCollectionLargerThanTheDiskIsRefused()
        {
            using (var gui = new Gui())
            {
                gui.Answer("OK");
                var context = Context(Guid.Empty);
                var server = new ServerIdentifier(Guid.NewGuid());
                context.UserData.NumberOfHoursToCollect = 48;
                context.UserData.VraList[new SiteIdentifier(Guid.Empty)] =
                    Enumerable.Range(0, 100000).Select(i => new HostIdentifier(server, "host-" + i)).ToList();
                var step = StartStep(context, null);

                step.Next();

                Assert.Equal(0, m_host.NextCount);
                Assert.Equal(new[] { "Not enough disk space to perform log collection on: lochalhost" }, gui.Shown);
            }
        }

        [Theory]
        [InlineData(new[] { "OK:12345", "Retry", "OK:123456" }, 1, 123456u)]
        [InlineData(new[] { "OK:12345678901", "Retry", "OK:123456" }, 1, 123456u)]
        [InlineData(new[] { "Cancel" }, 0, 0u)]
        public void UploadNeedsASixDigitCaseNumber(string[] answers, int nextCount, uint caseNumber)
        {
            using (var gui = new Gui())
            {
                foreach (var answer in answers)
                {
                    var parts = answer.Split(':');
                    gui.Answer(parts[0], parts.Length > 1 ? parts[1] : null);
                }
                var context = Context(Guid.NewGuid());
                var step = StartStep(context, (sites, size) => string.Empty);
                Gui.Find<CheckBox>(step, "uploadToRemoteFileServerCheckBox").Checked = true;

                step.Next();

                Assert.Equal(nextCount, m_host.NextCount);
                Assert.Equal(caseNumber, context.UserData.CaseNumber);
                Assert.Equal(nextCount == 1 ? LogBundleFtpSite.US : (LogBundleFtpSite?)null, context.UserData.FtpSite);
            }
        }

        [Fact]
        public void BrowseWithAnEmptyFileNameOpensTheDialog()
        {
            using (var gui = new Gui())
            {
                gui.Answer("Cancel");
                var step = StartStep(Context(Guid.NewGuid()), null);
                Gui.Find<TextBox>(step, "fileNameTextBox").Text = "";

                Gui.Find<Button>(step, "browseButton").PerformClick();

                Assert.Single(gui.Shown);
                Assert.Equal("", Gui.Find<TextBox>(step, "fileNameTextBox").Text);
            }
        }
    }
}
