using System.Windows.Forms;
using Ixdavan.Zalrolin.Common.LogCollection;
using Xunit;

namespace LogCollectorGui.Tests
{
    [Collection("Gui")]
    public class ConnectionDetailsStepTests
    {
        [Fact]
        public void AnHourlyStartAndEndCollectTheHoursBetweenThem()
        {
            using (new Gui())
            {
                var context = new LogCollectionGuiContext(LogCollectorGuiUserChoices.InitializeNewChoices(null));
                var host = new StepHost();
                var step = host.Start(new ZalrolinConnectionDetailsStep(context, true));
                Gui.Find<TextBox>(step, "organizationTextBox").Text = "Acme";
                Gui.Find<TextBox>(step, "contactEmailTextBox").Text = "ops@acme.example";
                // The start is 4 hours back; the end, 1 hour back, is the second item after "Now".
                Gui.Find<ComboBox>(step, "endTimeComboBox").SelectedIndex = 1;

                step.Next();

                Assert.Equal(1, host.NextCount);
                Assert.Equal(3, context.UserData.NumberOfHoursToCollect);
            }
        }
    }
}
