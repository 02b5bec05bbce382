using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using InstallerInfra;
using InstallerInfra.ActionStep;
using Ionic.Zip;
using Ixdavan.Infra.Log;
using Ixdavan.Infra.ProcessDirectory;
using LogCollectorGui;

namespace RalbeFen.LogCollection
{
    /// <summary>
    /// Collects the logs of the Virtual Manager installed on this machine without asking it: the log
    /// files written since the chosen start time are zipped into the bundle, which may then be
    /// uploaded as the full collection's bundle is.
    /// </summary>
    public class StandaloneLogCollection
    {
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The Virtual Manager keeps its logs in the logs folder of the directory this tool is installed in.
        /// </summary>
        public static bool IsLocalZalrolinCollector()
        {
            return Directory.Exists(GetLocalLogsDirectory());
        }

        public void Run()
        {
            var emergencyFlow = new EmergencyLogColelctorGuiFlow(ValidateZalrolinLogsExistsInTimeFrame, CollectStandaloneLocalImpl, UploadLogs);
            emergencyFlow.MainDialog.BringToFront();
            emergencyFlow.MainDialog.ShowDialog();
        }

        private static string GetLocalLogsDirectory()
        {
            return Path.Combine(Directory.GetParent(ProcessDirectoryController.GetDirectoryName())!.FullName, "logs");
        }

        private static List<string> GetLogsInTimeFrame(LogCollectionGuiContext logCollectionGuiContext)
        {
            return Directory.GetFiles(GetLocalLogsDirectory(), "*", SearchOption.AllDirectories)
                .Where(file => File.GetLastWriteTimeUtc(file) >= logCollectionGuiContext.UserData.StartTime)
                .ToList();
        }

        private ActionPhaseResult ValidateZalrolinLogsExistsInTimeFrame(LogCollectionGuiContext logCollectionGuiContext)
        {
            if (GetLogsInTimeFrame(logCollectionGuiContext).Any())
            {
                return ActionPhaseResult.Success();
            }

            return new ActionPhaseResult(() =>
                InstallerGuiMessageBoxWrapper.Show("No ZALROLIN logs were written in the selected timeframe. Do you want to continue?", MessageBoxButtons.YesNo) == DialogResult.No
                    ? NextPhaseDecision.GoToPreviousStep
                    : NextPhaseDecision.Continue);
        }

        private ActionPhaseResult CollectStandaloneLocalImpl(IGuiProgressView guiProgressView, LogCollectionGuiContext logCollectionGuiContext)
        {
            string logsDirectory = GetLocalLogsDirectory();
            List<string> logs = GetLogsInTimeFrame(logCollectionGuiContext);
            s_logger.Info($"Collecting {logs.Count} local logs from {logsDirectory} into {logCollectionGuiContext.LocalFileLocation}");
            using (var bundle = new ZipFile())
            {
                bundle.UseZip64WhenSaving = Zip64Option.AsNecessary;
                for (int i = 0; i < logs.Count; i++)
                {
                    string directoryInBundle = Path.Combine("logs", Path.GetDirectoryName(logs[i].Substring(logsDirectory.Length).TrimStart(Path.DirectorySeparatorChar)));
                    bundle.AddFile(logs[i], directoryInBundle);
                    guiProgressView.SetProgress("Collecting " + Path.GetFileName(logs[i]), i * 90 / logs.Count);
                }
                bundle.Save(logCollectionGuiContext.LocalFileLocation);
            }

            guiProgressView.SetProgress("Done", 100);
            return ActionPhaseResult.Success();
        }

        private ActionPhaseResult UploadLogs(IGuiProgressView guiProgressView, LogCollectionGuiContext logCollectionGuiContext)
        {
            return new LogCollectionWizard().UploadLogs(guiProgressView, logCollectionGuiContext, null, null);
        }
    }
}
