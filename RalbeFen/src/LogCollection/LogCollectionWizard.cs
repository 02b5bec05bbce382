/*
 * Runs a modal log-collection wizard. Run creates a LogsCollector and wraps this class's phase
 * methods as delegates for LogCollectorGuiFlow, whose dialog decides when each phase runs. Each
 * phase returns an ActionPhaseResult: success, a message with retry/cancel or ok/cancel, or a
 * deferred callback that yields a NextPhaseDecision. The phases share two fields. m_logsCollector
 * does all server, download and upload work. m_logCollectionIdentifier is set when the server
 * accepts a collection and is later passed to the upload notifications, so it stays null until
 * CollectOnServerImpl has started a collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CallHomeServerAPI;
using CallHomeServerAPI.Abstractions;
using CallHomeServerAPI.Clients;
using InstallerInfra;
using InstallerInfra.ActionStep;
using LogCollectorGui;
using Ixdavan.Infra.Communication.Security.SharedSecret;
using Ixdavan.Infra.Log;
using Ixdavan.WebApi.Rpc.ClientBuilder;
using Ixdavan.Zalrolin.Common.LogCollection;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Managers.Support.LogCollector;
using Ixdavan.Zalrolin.Services.LogCollector.LogUpload;

namespace RalbeFen.LogCollection
{
    /// <summary>
    /// This is the new method for collecting logs that collects alerts and vpgs in addition to all hosts / cloud disks / converted logs
    /// </summary>
    public class LogCollectionWizard
    {
        /// <summary>
        /// One logger is shared by every instance of the wizard.
        /// </summary>
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Run creates this collector, and UploadLogs creates it lazily when it is called without
        /// Run. Every phase goes through this one instance.
        /// </summary>
        private LogsCollector m_logsCollector;
        /// <summary>
        /// CollectOnServerImpl assigns this once CollectLogs returns. It is used to poll progress
        /// and is handed to the upload notifications and cancel reports.
        /// </summary>
        private LogCollectionIdentifier m_logCollectionIdentifier;

        /// <summary>
        /// Blocks until the wizard closes, because ShowDialog is modal.
        /// </summary>
        public void Run()
        {
            // These two dependencies are only used to build the LogsCollector below.
            ILogBundleNotifier logBundleNotifier = new LogBundleNotifierClient();
            IProtectedSecret protectedSecretUtil = new ProtectedDataUtil();
            m_logsCollector = new LogsCollector(logBundleNotifier, protectedSecretUtil);

            // Functions to be triggered (must be as a function pointer as the phase 'constructor' must have all phases)
            Func<LogCollectionGuiContext, ActionPhaseResult> recheckZalrolinExistence = ConnectToZalrolinImpl;
            // Phases that take an IGuiProgressView can report progress while they run; the others
            // only read or modify the context.
            Func<IGuiProgressView, LogCollectionGuiContext, ActionPhaseResult> checkServerBusyness = CheckServerForRunningCollection;
            Func<IGuiProgressView, LogCollectionGuiContext, ActionPhaseResult> validateZALROLINLogs = ValidateZALROLINLogsExistsInTimeFrame;
            Func<IGuiProgressView, LogCollectionGuiContext, ActionPhaseResult> doCollectionOnServer = CollectOnServerImpl;
            Func<IGuiProgressView, LogCollectionGuiContext, ActionPhaseResult> doDownload = DownloadLogsImpl;
            Func<IGuiProgressView, LogCollectionGuiContext, ActionPhaseResult> doUpload = UploadLogsWithStats;
            Func<LogCollectionGuiContext, ActionPhaseResult> doVpgConvert = ConvertVpgs;
            Func<LogCollectionGuiContext, ActionPhaseResult> doAlertConvert = ConvertAlerts;
            // These two delegates are bound to the collector instance when they are created, so
            // m_logsCollector must already be assigned by this point. A null target here would
            // throw.
            Func<LogCollectionGuiContext, string, LogCollectionPhase, bool> cancelCollection = m_logsCollector.ReportCancelToCallHome;
            Func<List<SiteIdentifier>, int, string> validateLogCollectorDriveSpace = m_logsCollector.ValidateEnoughSpaceInDisk;

            // Create flow
            LogCollectorGuiFlow logCollectorGuiFlow = new LogCollectorGuiFlow(recheckZalrolinExistence, checkServerBusyness, validateZALROLINLogs,
                doCollectionOnServer, doDownload, doUpload, doVpgConvert, doAlertConvert, cancelCollection, validateLogCollectorDriveSpace);
            // Raises the dialog before it is shown modally.
            logCollectorGuiFlow.MainDialog.BringToFront();

            // Run
            logCollectorGuiFlow.MainDialog.ShowDialog();
        }

        /// <summary>
        /// First phase: connects to the server and checks site availability. Communication errors
        /// become retry/cancel prompts instead of exceptions.
        /// </summary>
        private ActionPhaseResult ConnectToZalrolinImpl(LogCollectionGuiContext logCollectionGuiContext)
        {
            try
            {
                m_logsCollector.ConnectToZalrolin(logCollectionGuiContext);
                
                // If some sites are unavailable, the user gets an ok/cancel choice to continue
                // with the rest, instead of a failure.
                if (m_logsCollector.IsSomeSitesNotAvailable(logCollectionGuiContext))
                {
                    var notAvailableSitesMessage = "Some sites are not available for log collection - See Diagnostics logs";
                    return ActionPhaseResult.OkCancelWithMessage(notAvailableSitesMessage);
                }

                return ActionPhaseResult.Success();
            }
            catch (WebApiResponseException e) when (e.HttpStatusCode == HttpStatusCode.NotFound)
            {
                // handle case where WEBAPI/RPC endpoint from path /ZALROLIN/Support/Ping is not found
                return HandleEndpointNotFoundException(e, logCollectionGuiContext, false);
            }
            catch (Exception ex)
            {
                // Catches every other exception, including WebApiResponseException with a status
                // other than NotFound. It offers a retry, with the address and port, and reports
                // nothing to call home.
                string message = $"Communication problem to ZALROLIN {logCollectionGuiContext.UserData.ZalrolinAddress}:{logCollectionGuiContext.UserData.ZalrolinPort} (\"{ex.Message}\").";
                return ActionPhaseResult.RetryCancelWithMessage(message);
            }
        }

        /// <summary>
        /// Runs as the deferred decision of an ActionPhaseResult. Answering No cancels the step.
        /// Answering Yes aborts the server collection and waits for the server to become free.
        /// </summary>
        private NextPhaseDecision HandleRunningCollectionOnServer(IGuiProgressView guiProgressView, LogCollectionGuiContext logCollectionGuiContext)
        {
            string message = $"Collection is currently running on ZALROLIN {logCollectionGuiContext.UserData.ZalrolinAddress}. Would you like to cancel it?";
            DialogResult result = InstallerGuiMessageBoxWrapper.Show(message, MessageBoxButtons.YesNo);
            if (result == DialogResult.No)
            {
                return NextPhaseDecision.CancelCurrentStep;
            }

            // Cancel
            guiProgressView.SetProgress("Cancel collections on server");
            try
            {
                m_logsCollector.ForceAbortRunningCollection();

                //wait until server is free
                int seconds;
                // Polls every 5 seconds for up to 600 seconds, which is at most 120 checks.
                // seconds is declared outside the loop so the timeout test below can read it.
                for (seconds = 0; seconds < 10 * 60; seconds += 5)
                {
                    if (!m_logsCollector.IsCollectionCurrentlyRunning(logCollectionGuiContext.UserData.SitesToCollectFrom))
                    {
                        break;
                    }

                    Thread.Sleep(5 * 1000);
                }

                // seconds reaches 600 only if the loop never breaks. A break on the last pass
                // leaves it at 595, so that case is not treated as a timeout. The thrown exception
                // is caught just below.
                if (seconds >= 10 * 60)
                {
                    throw new Exception("Timeout");
                }

                // Repeating the step reruns the phase, so the server is checked again before
                // moving on.
                return NextPhaseDecision.RepeatCurrentStep;
            }
            catch (Exception e)
            {
                // Covers a failed abort, a failed poll and the timeout. The user is told to wait
                // for the server-side collection to finish.
                InstallerGuiMessageBoxWrapper.Show($"Failed cancelling collection ({e.Message}). Please try again after server side collection completes", MessageBoxButtons.OK);
                return NextPhaseDecision.CancelCurrentStep;
            }
        }

        /// <summary>
        /// If no collection is running on the selected sites, the phase succeeds at once. Otherwise
        /// it returns a deferred prompt that offers to cancel the running collection.
        /// </summary>
        private ActionPhaseResult CheckServerForRunningCollection(IGuiProgressView guiProgressView, LogCollectionGuiContext logCollectionGuiContext)
        {
            s_logger.Info("called");

            try
            {
                // Check if server is free
                if (!m_logsCollector.IsCollectionCurrentlyRunning(logCollectionGuiContext.UserData.SitesToCollectFrom))
                {
                    return ActionPhaseResult.Success();
                }

                // The lambda captures the progress view and context, so the flow can call it later
                // to get the next-phase decision.
                return new ActionPhaseResult(() => HandleRunningCollectionOnServer(guiProgressView, logCollectionGuiContext));
            }
            catch (WebApiResponseException e) // handle case where WEBAPI/RPC endpoint from path /ZALROLIN/Support/Ping is not found
            {
                // Every WebApiResponseException is handled here, whatever its status code, and the
                // cancel reports to call home. Other exceptions propagate.
                return HandleEndpointNotFoundException(e, logCollectionGuiContext, true);
            }
        }

        /// <summary>
        /// Warns when logs are missing from the selected time frame. A failure in this check is
        /// only logged and the phase succeeds, so the check never blocks collection.
        /// </summary>
        private ActionPhaseResult ValidateZALROLINLogsExistsInTimeFrame(IGuiProgressView guiProgressView, LogCollectionGuiContext logCollectionGuiContext)
        {
            try
            {
                var dict = m_logsCollector.GetMissingZALROLINLogsInTimeFramePerSite(logCollectionGuiContext);
                // An empty dictionary means nothing is missing.
                if (!dict.Any())
                {
                    return ActionPhaseResult.Success();
                }

                var message = new StringBuilder();
                message.Append("The following logs cannot be found in the selected timeframe:" + Environment.NewLine);
                foreach (var missingVmPerSite in dict)
                {
                    // Adds one line per site, for example "site A:vm1,vm2", using the site name
                    // looked up from the identifier.
                    var siteName = m_logsCollector.GetSiteNameBySiteIdentifier(missingVmPerSite.Key);
                    message.Append($"site {siteName}:{string.Join(",", missingVmPerSite.Value)}{Environment.NewLine}");
                }
                message.Append("Do you want to continue?");

                DialogResult result = InstallerGuiMessageBoxWrapper.Show(message.ToString(), MessageBoxButtons.YesNo);
                if (result == DialogResult.No)
                {
                    // Answering No returns to the previous step. Answering Yes falls through to
                    // success below.
                    return new ActionPhaseResult(() => NextPhaseDecision.GoToPreviousStep);
                }
            }
            catch (Exception e)
            {
                s_logger.Error($"Failed validating if ZALROLIN Logs exists in timeframe with exception: {e}. Continue to collect logs ");
            }

            return ActionPhaseResult.Success();
        }

        /// <summary>
        /// Starts the collection on the server, then polls its progress once a second until it
        /// completes or fails.
        /// </summary>
        private ActionPhaseResult CollectOnServerImpl(IGuiProgressView guiProgressView, LogCollectionGuiContext logCollectionGuiContext)
        {
            try
            {
                // Stored in the field so that later phases can refer to this collection.
                m_logCollectionIdentifier = m_logsCollector.CollectLogs(logCollectionGuiContext);
                // There is no timeout. The loop ends only on COMPLETED, FAILED or an exception.
                while (true)
                {
                    LogCollectionProgressResult logCollectionProgress = m_logsCollector.GetLogCollectorProgress(m_logCollectionIdentifier);
                    if (logCollectionProgress.Status == LogCollectionStatus.COMPLETED)
                    {
                        break;
                    }

                    if (logCollectionProgress.Status == LogCollectionStatus.FAILED)
                    {
                        //Error with no way out
                        string message = logCollectionProgress.FailureMessage ?? "Internal Failure";
                        // Offers a retry. Cancelling reports the failure to call home as the
                        // Collection phase and then cancels the step.
                        return ActionPhaseResult.RetryCancelWithMessage(message, () => m_logsCollector.ReportCancelToCallHome(logCollectionGuiContext, message, LogCollectionPhase.Collection), NextPhaseDecision.CancelCurrentStep);
                    }

                    int progress = logCollectionProgress.Progress;
                    string progressString = "Collecting...";
                    // When the server sends no status text, the generic "Collecting..." label is
                    // kept.
                    if (logCollectionProgress.StatusString != null)
                    {
                        progressString = logCollectionProgress.StatusString;
                    }

                    guiProgressView.SetProgress(progressString, progress);
                    Thread.Sleep(TimeSpan.FromSeconds(1));
                }

                return ActionPhaseResult.Success();
            }
            catch (WebApiResponseException e) when (e.HttpStatusCode == HttpStatusCode.NotFound)
            {
                // handle case where WEBAPI/RPC endpoint from path /ZALROLIN/Support/Ping is not found
                return HandleEndpointNotFoundException(e, logCollectionGuiContext, true);
            }
            catch (LogCollectorBusyException)
            {
                // A busy collector leads to the same cancel-or-wait prompt as the busyness check.
                return new ActionPhaseResult(() => HandleRunningCollectionOnServer(guiProgressView, logCollectionGuiContext));
            }
            catch (Exception e)
            {
                // Any other error is reported to call home as the Start phase. It is then rethrown
                // with throw;, which keeps the original stack trace.
                m_logsCollector.ReportCancelToCallHome(logCollectionGuiContext, e.Message, LogCollectionPhase.Start);
                throw;
            }
        }

        /// <summary>
        /// The collector's events are mapped to fixed progress values: 90 when the bundle is
        /// written to file and 100 when the download finishes.
        /// </summary>
        private ActionPhaseResult DownloadLogsImpl(IGuiProgressView guiProgressView, LogCollectionGuiContext logCollectionGuiContext)
        {
            s_logger.Info("called");
            m_logsCollector.OnFinishedWritingStreamToFile += () => { guiProgressView.SetProgress("Verify bundle", 90); };
            m_logsCollector.OnFinishedDownloadingLogs += () => { guiProgressView.SetProgress("Done", 100); };

            try
            {
                m_logsCollector.DownloadLogsImpl(logCollectionGuiContext);
                return ActionPhaseResult.Success();
            }
            catch (Exception e)
            {
                string message = string.Format("Unable to download logs (" + e.Message + ").");
                // Offers a retry. Cancelling reports to call home as the Download phase with the
                // shown message.
                return ActionPhaseResult.RetryCancelWithMessage(message, () => m_logsCollector.ReportCancelToCallHome(logCollectionGuiContext, message, LogCollectionPhase.Download), NextPhaseDecision.CancelCurrentStep);
            }
        }

        /// <summary>
        /// Gets the version info just before uploading and passes the identifier saved by the
        /// collection phase.
        /// </summary>
        private ActionPhaseResult UploadLogsWithStats(IGuiProgressView guiProgressView, LogCollectionGuiContext logCollectionGuiContext)
        {
            var logCollectionVersionInfo = m_logsCollector.TryGetVersionInfo();
            return UploadLogs(guiProgressView, logCollectionGuiContext, logCollectionVersionInfo, m_logCollectionIdentifier);
        }

        /// <summary>
        /// Public, so it can be called outside Run. When no FtpSite is set it succeeds without
        /// uploading or notifying anything, even for S3 uploads, because this check comes first.
        /// </summary>
        public ActionPhaseResult UploadLogs(IGuiProgressView guiProgressView, LogCollectionGuiContext logCollectionGuiContext,
                                            LogCollectionVersionInfo logCollectionVersionInfo, LogCollectionIdentifier logCollectionIdentifier)
        {
            s_logger.Info("called");
            if (!logCollectionGuiContext.UserData.FtpSite.HasValue)
            {
                return ActionPhaseResult.Success();
            }

            // Creates the collector lazily for callers that never ran the wizard.
            if (m_logsCollector == null)
            {
                m_logsCollector = new LogsCollector(new LogBundleNotifierClient(), new ProtectedDataUtil());
            }

            string ftpTypeString = logCollectionGuiContext.UserData.SelectedUploadServerType;
            try
            {
                // The Uploading notification is sent before the transfer, and its result is
                // ignored. The LogBundleUploaded notification is sent after the transfer succeeds.
                m_logsCollector.SendLogUploadedNotification(logCollectionGuiContext, logCollectionIdentifier, LogCollectionPhase.Uploading);
                string preStep = $"Connecting to Ixdavan {ftpTypeString} server ({logCollectionGuiContext.UserData.SelectedS3TargetRegion})";
                guiProgressView.SetProgress(preStep);
                s_logger.Info(preStep);

                // UseS3Upload picks the S3 path. Either way LocalFileLocation is replaced by the
                // remote location, which later steps see through the context.
                if (logCollectionGuiContext.UserData.UseS3Upload)
                {
                    // Upload with S3 protocol
                    var s3BundleLocation = m_logsCollector.UploadBundleToS3(logCollectionGuiContext, (offset, length) => NotifyFtpPercentage(offset, length, guiProgressView));

                    // Use this location for further call to zalrolin (we will remain with the local one in PDF file)
                    logCollectionGuiContext.LocalFileLocation = s3BundleLocation.GetStringForCallHome();
                }
                else
                {
                    // Upload with FTP/SFTP
                    string remoteFile = UploadBundle(logCollectionGuiContext.LocalFileLocation, logCollectionGuiContext.UserData.FtpSite.Value,
                                                     (offset, length) => NotifyFtpPercentage(offset, length, guiProgressView),
                                                     logCollectionGuiContext.UserData.UploadProtocol);

                    //write in follow-up PDF
                    logCollectionGuiContext.LocalFileLocation = remoteFile;
                }
            }
            catch (Exception e)
            {
                // Could happen on incorrect credentials/network converntions
                // We will let the user retry before closing the application
                string message = $"Failed to upload files to {ftpTypeString} server: {e.Message}";
                // Logs the full exception; the user sees only its message.
                s_logger.Error(e, null);
                // Unlike the other phases, cancelling here reports with the collection identifier
                // and the Failed phase.
                return ActionPhaseResult.RetryCancelWithMessage(message, PrepareCancelCallBackForUpload(logCollectionGuiContext, message, logCollectionIdentifier, LogCollectionPhase.Failed));
            }

            s_logger.Info("Upload finished");

            //Notify Server that logs were uploaded - New endpoint in CH server for notifying upload (with FTP path)
            bool notified = m_logsCollector.SendLogUploadedNotification(logCollectionGuiContext, logCollectionIdentifier, LogCollectionPhase.LogBundleUploaded);
            // Full progress is shown only when the notification is confirmed. Otherwise the phase
            // still succeeds.
            if (notified)
            {
                guiProgressView.SetProgress("Notified Ixdavan support", 100);
            }

            return ActionPhaseResult.Success();
        }

        /// <summary>
        /// Builds the callback lazily, so call home is told only if the user actually cancels. It
        /// uses the overload that also takes the identifier.
        /// </summary>
        private Action PrepareCancelCallBackForUpload(LogCollectionGuiContext logCollectionGuiContext, string message, LogCollectionIdentifier logCollectionIdentifier, LogCollectionPhase collectionPhase)
        {
            return () => m_logsCollector.ReportCancelToCallHome(logCollectionGuiContext, message, logCollectionIdentifier, collectionPhase);
        }

        /// <summary>
        /// Upload the bundle to the server
        /// </summary>
        /// <returns>The path on the remote server</returns>
        private static string UploadBundle(string localFileLocation, LogBundleFtpSite logBundleFtpSite, Action<ulong, ulong> progressUpdate, LogBundleUploadProtocol logBundleUploadProtocol)
        {
            // The order changes here: the protocol comes before the progress callback.
            return LogBundleUploadUtil.UploadBundle(localFileLocation, logBundleFtpSite, logBundleUploadProtocol, progressUpdate);
        }

        /// <summary>
        /// Example: offset 512000 of 1024000 gives "500KB/1000KB" and 50. The KB figures are
        /// truncated by integer division.
        /// </summary>
        private static void NotifyFtpPercentage(ulong offset, ulong totalLength, IGuiProgressView guiProgressView)
        {
            ulong offsetKb = offset / 1024;
            ulong totalLengthKb = totalLength / 1024;
            // Casting to double before dividing keeps the ratio from being floored to 0, as ulong
            // division would do.
            double percent = ((double)offset / totalLength) * 100;
            guiProgressView.SetProgress($"Uploading log bundle {offsetKb}KB/{totalLengthKb}KB", (int)percent);
        }

        /// <summary>
        /// Resets VraList and SitesToCollectFrom on every run, even when there are no alerts, so
        /// earlier selections are dropped. ConvertVpgs does not reset them and only adds to them.
        /// </summary>
        private ActionPhaseResult ConvertAlerts(LogCollectionGuiContext logCollectionGuiContext)
        {
            //initialize
            logCollectionGuiContext.UserData.VraList = new Dictionary<SiteIdentifier, List<HostIdentifier>>();
            logCollectionGuiContext.UserData.SitesToCollectFrom = new List<SiteIdentifier>();

            // convert from Alert collection to host collecion
            if (logCollectionGuiContext.UserData.Alerts.Count == 0)
            {
                return ActionPhaseResult.Success();
            }

            LogCollectionSelectionHint selectionHint;
            try
            {
                // Asks the server to choose the hosts and sites for the given alerts. A
                // communication failure becomes a retry/cancel prompt.
                selectionHint = m_logsCollector.AutoSelectFromAlertList(logCollectionGuiContext.UserData.Alerts);
            }
            catch (Exception e)
            {
                string message = string.Format("Communication problem to ZALROLIN {0}:{1} (\"{2}\")", logCollectionGuiContext.UserData.ZalrolinAddress, logCollectionGuiContext.UserData.ZalrolinPort, e.Message);
                return ActionPhaseResult.RetryCancelWithMessage(message);
            }

            // Merges the hint's selections into the context's user data.
            LogsCollector.AddSelectionsFromHint(logCollectionGuiContext, selectionHint);
            return ActionPhaseResult.Success();
        }

        /// <summary>
        /// Does nothing when no protection groups are selected. Otherwise it gets a fresh selection
        /// hint from the server and adds it to the context.
        /// </summary>
        private ActionPhaseResult ConvertVpgs(LogCollectionGuiContext logCollectionGuiContext)
        {
            //convert vpgs
            if (logCollectionGuiContext.UserData.ProtectionGroups.Count == 0)
            {
                return ActionPhaseResult.Success();
            }

            // First refresh vpgs data as it might have changed
            LogCollectionSelectionHint selectionHint;
            try
            {
                // Uses the current server data for the VPGs, not data cached earlier in the
                // wizard.
                selectionHint = m_logsCollector.AutoSelectFromVpgList(logCollectionGuiContext.UserData.ProtectionGroups);
            }
            catch (Exception e)
            {
                string message = string.Format("Communication problem to ZALROLIN {0}:{1} (\"{2}\")", logCollectionGuiContext.UserData.ZalrolinAddress, logCollectionGuiContext.UserData.ZalrolinPort, e.Message);
                return ActionPhaseResult.RetryCancelWithMessage(message);
            }

            LogsCollector.AddSelectionsFromHint(logCollectionGuiContext, selectionHint);
            return ActionPhaseResult.Success();
        }

        /// <summary>
        /// Connection failures from the collection phases pass true and get a cancel callback that
        /// reports the exception message, not the displayed text, as the Collection phase. The
        /// connect phase passes false and gets a plain retry/cancel prompt.
        /// </summary>
        private ActionPhaseResult HandleEndpointNotFoundException(WebApiResponseException exception, LogCollectionGuiContext logCollectionGuiContext, bool shouldReportToCallHome)
        {
            string message = $"Cannot connect to ZALROLIN service on address: {logCollectionGuiContext.UserData.ZalrolinAddress}:{logCollectionGuiContext.UserData.ZalrolinPort}. " +
                             $"Do you want to retry?";
            return shouldReportToCallHome
                ? ActionPhaseResult.RetryCancelWithMessage(message,
                    () => m_logsCollector.ReportCancelToCallHome(logCollectionGuiContext, exception.Message, LogCollectionPhase.Collection),
                    NextPhaseDecision.CancelCurrentStep)
                : ActionPhaseResult.RetryCancelWithMessage(message);
        }
    }
}
