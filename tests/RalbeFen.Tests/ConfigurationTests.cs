using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Ixdavan.Infra.ProcessDirectory;
using Ixdavan.Infra.Storage.Configuration;
using Stubs.VirtualManager;
using Xunit;

namespace RalbeFen.Tests
{
    /// <summary>
    /// Reconfigure and SQL Server credentials start the configuration dashboard beside the tool.
    /// </summary>
    [Collection("Desk")]
    public class ConfigurationTests
    {
        private static readonly string s_directory = ProcessDirectoryController.GetDirectoryName();
        private static readonly string s_baseDirectory = Directory.GetParent(s_directory).FullName;
        private static readonly string s_dashboard = Path.Combine(s_directory, "Ixdavan.Zalrolin.Configuration.Dashboard.exe");
        private static readonly string s_runs = Path.Combine(s_directory, "dashboard-runs.txt");

        [Theory]
        [InlineData(false, StorageType.SqlServer, false, true, false, false)]
        [InlineData(true, StorageType.SqlServer, false, false, true, true)]
        [InlineData(true, null, true, false, false, false)]
        [InlineData(true, StorageType.SqlLocalDb, null, true, true, false)]
        [InlineData(true, StorageType.SqlServer, null, false, false, true)]
        public void OperationsAreOfferedByTheDashboardTheDatabaseAndTheSite(bool dashboard, StorageType? storage, bool? publicCloud, bool supportedUpdates,
            bool reconfigureEnabled, bool sqlCredentialsEnabled)
        {
            string supportedUpdatesFile = Path.Combine(s_baseDirectory, "supported_updates.txt");
            if (!dashboard)
            {
                File.Move(s_dashboard, s_dashboard + ".away");
            }
            if (storage.HasValue)
            {
                PersistentStorageProperties.Save(new StorageProperties { Type = storage.Value, Server = "localhost", Database = "Zalrolin", IsWindowsAuthentication = true }, s_baseDirectory, true);
            }
            if (supportedUpdates)
            {
                File.WriteAllText(supportedUpdatesFile, "8.0");
            }
            try
            {
                using (var desk = new Desk())
                using (publicCloud.HasValue ? new VirtualManager(9080, SiteData(desk, publicCloud.Value), Path.Combine(desk.Folder, "vm")) : null)
                using (var form = new OperationSelectionForm())
                {
                    Assert.Equal(reconfigureEnabled, Desk.Find<RadioButton>(form, "reconfigureZalrolinBtn").Enabled);
                    Assert.Equal(sqlCredentialsEnabled, Desk.Find<RadioButton>(form, "sqlServerCredentialsRadioButton").Enabled);
                }
            }
            finally
            {
                if (!dashboard)
                {
                    File.Move(s_dashboard + ".away", s_dashboard);
                }
                File.Delete(Path.Combine(s_baseDirectory, "StorageProperties.xml"));
                File.Delete(supportedUpdatesFile);
            }
        }

        [Fact]
        public void ReconfigureWaitsForTheDashboardAndSqlCredentialsStartItForTheDatabase()
        {
            File.Delete(s_runs);
            using (var desk = new Desk())
            using (var form = new OperationSelectionForm())
            {
                form.Show();
                Desk.Find<RadioButton>(form, "reconfigureZalrolinBtn").Checked = true;
                desk.Click(form, "nextButton");
                Assert.Equal(new[] { "[] in " + s_directory }, Runs());

                Thread.Sleep(600);
                Desk.Find<RadioButton>(form, "sqlServerCredentialsRadioButton").Checked = true;
                desk.Click(form, "nextButton");
                SpinWait.SpinUntil(() => Runs().Length == 2, TimeSpan.FromSeconds(30));
                Assert.Equal("[Database] in " + s_directory, Runs().Last());
            }
        }

        [Fact]
        public void AClickWithinHalfASecondOfTheLastOperationIsDropped()
        {
            File.Delete(s_runs);
            using (var desk = new Desk())
            using (var form = new OperationSelectionForm())
            {
                form.Show();
                Desk.Find<RadioButton>(form, "reconfigureZalrolinBtn").Checked = true;

                desk.Click(form, "nextButton");
                desk.Click(form, "nextButton");
                Assert.Single(Runs());

                Thread.Sleep(600);
                desk.Click(form, "nextButton");
                Assert.Equal(2, Runs().Length);
            }
        }

        private static string SiteData(Desk desk, bool publicCloud)
        {
            string file = Path.Combine(desk.Folder, "site.json");
            File.WriteAllText(file, $"{{ \"Sites\": [ {{ \"Name\": \"Local\", \"IsLocal\": true, \"IsAvailable\": true, \"IsPublicCloud\": {publicCloud.ToString().ToLowerInvariant()} }} ] }}");
            return file;
        }

        private static string[] Runs()
        {
            return File.Exists(s_runs) ? File.ReadAllLines(s_runs).Select(line => line.Substring(line.IndexOf('[')).TrimEnd()).ToArray() : new string[0];
        }
    }
}
