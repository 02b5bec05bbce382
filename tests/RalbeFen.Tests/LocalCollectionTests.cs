using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Ixdavan.Infra.ProcessDirectory;
using LogCollectorGui;
using Xunit;

namespace RalbeFen.Tests
{
    [Collection("Desk")]
    public class LocalCollectionTests
    {
        [Fact]
        public void LocalCollectionZipsTheVirtualManagerLogsOfTheTimeframeAndUploadsThem()
        {
            string logs = Path.Combine(Directory.GetParent(ProcessDirectoryController.GetDirectoryName()).FullName, "logs");
            Directory.CreateDirectory(Path.Combine(logs, "archive"));
            File.WriteAllText(Path.Combine(logs, "ZalrolinService.log"), "today");
            File.WriteAllText(Path.Combine(logs, "archive", "ZalrolinService.1.log"), "last week");
            File.SetLastWriteTimeUtc(Path.Combine(logs, "archive", "ZalrolinService.1.log"), DateTime.UtcNow.AddDays(-7));
            try
            {
                using (var desk = new Desk())
                using (new S3Server.S3Server(Desk.s_s3Port, Path.Combine(desk.Folder, "s3"), "ixdavan-support-logs-us"))
                using (var form = new OperationSelectionForm())
                {
                    string bundle = Path.Combine(desk.Folder, "Local.zip");
                    var radio = Desk.Find<RadioButton>(form, "emergencyCollectionRadioButton");
                    Assert.True(radio.Enabled);
                    radio.Checked = true;
                    desk.Answer("only collect local Ixdavan Virtual Manager logs", "Yes");
                    desk.Answer("case #654321", "Yes");
                    desk.Page<ZalrolinConnectionDetailsStep>(page =>
                    {
                        Desk.Find<TextBox>(page, "organizationTextBox").Text = "Acme";
                        Desk.Find<TextBox>(page, "contactEmailTextBox").Text = "ops@acme.example";
                        Desk.Find<TextBox>(page, "caseNumberTestBox").Text = "654321";
                    });
                    desk.Page<LogCollectorCollectionDetailsStep>(page =>
                    {
                        Desk.Find<TextBox>(page, "fileNameTextBox").Text = bundle;
                        Desk.Find<CheckBox>(page, "uploadToRemoteFileServerCheckBox").Checked = true;
                        Desk.Find<RadioButton>(page, "usFtpRadio").Checked = true;
                    });
                    desk.Page<LogCollectorFinishedStep>();
                    form.Show();

                    desk.Click(form, "nextButton");

                    using (var zip = ZipFile.OpenRead(bundle))
                    {
                        Assert.Equal(new[] { "logs/ZalrolinService.log" }, zip.Entries.Select(e => e.FullName.Replace('\\', '/')));
                    }
                    Assert.Equal(File.ReadAllBytes(bundle), File.ReadAllBytes(Path.Combine(desk.Folder, "s3", "ixdavan-support-logs-us", "654321", "Local.zip")));
                }
            }
            finally
            {
                Directory.Delete(logs, true);
            }
        }
    }
}
