/*
 * Drives a log collection against a remote ZALROLIN service for the GUI. It discovers available
 * sites, then builds and submits a collection request and polls the server in the background until
 * packaging ends. After that it downloads the bundle, checks its signature, adds local diagnostic
 * logs and can upload the result to S3. State is shared through fields: ConnectToZalrolin creates
 * m_logCollector, which many other methods call, and CollectLogs or skipCollection stores
 * m_logCollectionIdentifier, which the download and cancel reporting use. The expected order is
 * connect, collect or skip, download, then upload, with a call-home notification sent at phase
 * changes and failures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Net;
using CallHomeServerAPI;
using CallHomeServerAPI.Abstractions;
using Ionic.Zip;
using Ionic.Zlib;
using Ixdavan.Infra;
using Ixdavan.Infra.Communication;
using Ixdavan.Infra.Communication.Security.SharedSecret;
using Ixdavan.Infra.Log;
using Ixdavan.Zalrolin.Common.LogCollection;
using Ixdavan.Zalrolin.Managers.Support.LogCollector;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.Protection;
using Ixdavan.Zalrolin.Common.SystemState.Alerts;
using Ixdavan.Zalrolin.Services.Site.Licensing;
using System.Windows.Forms;
using Ixdavan.Zalrolin.Services.LogCollector.LogUpload;
using InstallerInfra;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.WebApi.Rpc.ClientBuilder;
using LogCollectorGui;


namespace RalbeFen.LogCollection
{
    /// <summary>
    /// One instance holds one connection and one current collection, and its fields are reused
    /// across calls, so starting a new collection replaces the identifier that later downloads and
    /// reports use.
    /// </summary>
    public class LogsCollector
    {
        #region Members

        /// <summary>
        /// Remote client created in ConnectToZalrolin and null until then; methods that call it
        /// without a null check throw NullReferenceException if used before a connection.
        /// </summary>
        private ILogCollector m_logCollector;
        /// <summary>
        /// Identifier of the current collection, set by CollectLogs or skipCollection;
        /// DownloadLogsSingle and the three-argument ReportCancelToCallHome depend on it being set
        /// first.
        /// </summary>
        private LogCollectionIdentifier m_logCollectionIdentifier;
        /// <summary>
        /// Cache for TryGetVersionInfo; it stays null until one call to the server succeeds.
        /// </summary>
        private LogCollectionVersionInfo m_logCollectionVersionInfo;
        private readonly ILogBundleNotifier m_logBundleNotifier;
        private readonly IProtectedSecret m_protectedSecret;
        /// <summary>
        /// Set once a cancel has been reported, so later three-argument ReportCancelToCallHome
        /// calls return false and send nothing more.
        /// </summary>
        private bool m_isCancelReportedToCallHome = false;

        #endregion

        #region Constructors

        public LogsCollector(ILogBundleNotifier logBundleNotifier, IProtectedSecret protectedSecret)
        {
            m_logBundleNotifier = logBundleNotifier;
            m_protectedSecret = protectedSecret;
        }

        #endregion

        #region events

        /// <summary>
        /// Parameterless callback used by both progress events; handlers run on whichever thread
        /// performs the download.
        /// </summary>
        public delegate void statusUpdateRaiser();

        /// <summary>
        /// Raised after the downloaded stream is on disk, before the signature check and before
        /// local logs are added.
        /// </summary>
        public event statusUpdateRaiser OnFinishedWritingStreamToFile;
        /// <summary>
        /// Raised only after the repacked bundle has been copied back to LocalFileLocation.
        /// </summary>
        public event statusUpdateRaiser OnFinishedDownloadingLogs;

        #endregion

        #region Public Methods

        

        private readonly static string s_logCollectorServiceName = "LogCollector";
        private readonly static string s_licenseControllerServiceName = "LicenseController";
        private readonly static Logger s_logger = LogManager.GetCurrentClassLogger(LoggerFactoryType.Memory);

        /// <summary>
        /// Creates the service client and fills the GUI context with available sites, protection
        /// groups and alerts. Failures are logged and not rethrown, so the caller must inspect the
        /// context: if the client was created but a later call failed, every list after that call
        /// keeps its previous value.
        /// </summary>
        public void ConnectToZalrolin(LogCollectorGui.LogCollectionGuiContext logCollectionGuiContext)
        {
            try
            {
                s_logger.Info("Connecting to ZALROLIN: " + logCollectionGuiContext.UserData.ZalrolinAddress);

                var zalrolinAddress = logCollectionGuiContext.UserData.ZalrolinAddress;
                var zalrolinPort = logCollectionGuiContext.UserData.ZalrolinPort;

                // The client is replaced on each call, so reconnecting to another address
                // redirects every later call made through m_logCollector.
                m_logCollector = InternalServicesClientFactory.Create<ILogCollector>(m_protectedSecret, zalrolinAddress, zalrolinPort, s_logCollectorServiceName);

                var allSites = m_logCollector.GetPotentialLogCollectionTargets(logCollectionGuiContext.UserData.NumberOfHoursToCollect);

                // Only sites the server marks available are kept; the unavailable ones remain only
                // in allSites and are merely logged below.
                logCollectionGuiContext.SitesInfo = allSites.Where(t => t.IsSiteAvailable).ToList();

                logCollectionGuiContext.AvailableProtectionGroups = m_logCollector.GetPotentialProtectionGroupsForLogCollection();

                logCollectionGuiContext.AvailableAlerts = m_logCollector.GetPotentialAlertsForLogCollection();

                if (logCollectionGuiContext.SitesInfo.Count < allSites.Count) // Not all sites are available
                {
                    s_logger.Info("Sites are not available for Log collection: ");
                    // Except yields the entries of allSites that are not in the filtered list,
                    // compared by the site info type's own equality.
                    IEnumerable<LogCollectionSiteInfo> notConnected = allSites.Except(logCollectionGuiContext.SitesInfo);

                    string str = "Disconnected sites: ";
                    foreach (LogCollectionSiteInfo site in notConnected)
                    {
                        str += site.SiteDisplayName;
                    }
                    s_logger.Info(str);
                }
            }
            catch (WebApiResponseException e) when (e.HttpStatusCode == HttpStatusCode.NotFound)
            {
                // A 404 from the service is logged only as a warning, and the context is left as
                // far as it had been filled.
                s_logger.Warn(e, $"Failed to connect to ZALROLIN service. Log collection GUI context: {logCollectionGuiContext}.");
            }
            catch (Exception e)
            {
                // Any other failure, including one from creating the client, is logged with
                // address and port and then swallowed.
                string error = $"Communication problem to ZALROLIN {logCollectionGuiContext.UserData.ZalrolinAddress}:{logCollectionGuiContext.UserData.ZalrolinPort} (\"{e.Message}\").";
                s_logger.Error(e, error);
            }
        }

        /// <summary>
        /// Asks the server to stop its collection; a polling task started by CollectLogs keeps
        /// running until the server reports Succeeded or Failed or a call throws.
        /// </summary>
        public void ForceAbortRunningCollection()
        {
            m_logCollector.ForceAbortRunningCollection();
        }
        public bool IsCollectionCurrentlyRunning(List<SiteIdentifier> sitesToCollectFrom)
        {
           return m_logCollector.IsCollectionCurrentlyRunning(sitesToCollectFrom);
        }

        /// <summary>
        /// log collector api implementation.
        /// the collecting runs on a spawned thread and status updates returns with
        /// log collector progress api.
        /// </summary>
        public LogCollectionIdentifier CollectLogs(LogCollectorGui.LogCollectionGuiContext logCollectionGuiContext, bool isReportCancelToCallHomeOnFailure = false)
        {
            s_logger.Info("called");
            // The request is built from the current GUI choices and logged before submission, so
            // the log shows exactly what was asked for.
            var logCollectionRequest = CreateLogCollectionRequest(logCollectionGuiContext);
            PrintCollectionRequest(logCollectionRequest);

            // Submission returns at once with an identifier; the collection itself runs on the
            // server and is tracked by the polling below.
            m_logCollectionIdentifier = m_logCollector.CollectsystemLogs(logCollectionRequest, logCollectionGuiContext.UserData);
            
            // CollectionStarted is reported before polling begins; a failed notification is only
            // logged inside SendLogUploadedNotification and does not stop the collection.
            SendLogUploadedNotification(logCollectionGuiContext, m_logCollectionIdentifier, LogCollectionPhase.CollectionStarted);

            // The polling task is neither stored nor awaited, so CollectLogs returns the
            // identifier immediately and an exception rethrown inside the task does not reach this
            // caller.
            Task.Run(() =>
            {
                try
                {
                    // There is no timeout: the loop ends only on Succeeded, Failed or an
                    // exception, checking every five seconds. It reads m_logCollectionIdentifier
                    // on each pass, so a later CollectLogs or skipCollection call changes which
                    // collection this loop follows.
                    while (true)
                    {
                        var collectionStatus = m_logCollector.GetLogCollectionProgress(m_logCollectionIdentifier);
                        if (collectionStatus.Status == LogCollectionStatus.Succeeded)
                        {
                            // The server report is stored on the context before
                            // ServerPackagingEnded is sent, so the notification and the GUI see
                            // the same finished state.
                            logCollectionGuiContext.CollectionResultFromServer = m_logCollector.GetCollectionReport(m_logCollectionIdentifier);
                            SendLogUploadedNotification(logCollectionGuiContext, m_logCollectionIdentifier, LogCollectionPhase.ServerPackagingEnded, string.Empty);
                            break;
                        }

                        if (collectionStatus.Status == LogCollectionStatus.Failed)
                        {
                            // A server failure without a message is reported as Internal Failure.
                            string failureMessage = collectionStatus.FailureMessage ?? "Internal Failure";
                            s_logger.Warn("collect on server failed. underlying reason: " +
                                          failureMessage +
                                          " log collection gui context: " + logCollectionGuiContext);
                            // The report goes through the flag-guarded overload, so a cancel that
                            // was already reported is not sent a second time.
                            if (isReportCancelToCallHomeOnFailure)
                            {
                                ReportCancelToCallHome(logCollectionGuiContext, failureMessage, LogCollectionPhase.ServerPackagingFailed);
                            }
                            break;
                        }

                        s_logger.Info(collectionStatus.ToString());
                        // Waiting blocks the pool thread for five seconds between polls instead of
                        // yielding it.
                        Task.Delay(TimeSpan.FromSeconds(5)).Wait();
                    }
                }
                catch (WebApiResponseException e) when (e.HttpStatusCode == HttpStatusCode.NotFound)
                {
                    // A 404 is reported as ServerPackagingFailed and is rethrown whether or not
                    // reporting is on, unlike the general case below.
                    if (isReportCancelToCallHomeOnFailure)
                    {
                        ReportCancelToCallHome(logCollectionGuiContext, e.Message, LogCollectionPhase.ServerPackagingFailed);
                    }
                    throw;
                }
                catch (Exception ex)
                {
                    s_logger.Warn(ex, "collect on server failed. underlying error " +
                                      ex.Message +
                                      " log collection gui context: " + logCollectionGuiContext);
                    // Other errors are rethrown only when reporting is on; otherwise they are
                    // logged and the task ends with no further notice.
                    if (isReportCancelToCallHomeOnFailure)
                    {
                        ReportCancelToCallHome(logCollectionGuiContext, ex.Message, LogCollectionPhase.CollectionFailed);
                        throw;
                    }
                }
            });

            return m_logCollectionIdentifier;
        }

        /// <summary>
        /// Downloads the server bundle with up to four attempts. retriesLeft starts at 3 and each
        /// failure decrements it, so failures leave 2, 1 and 0, and the fourth failure, seen with
        /// 0, is rethrown. Attempts follow each other with no delay, and each one starts over with
        /// a fresh client and a truncated file.
        /// </summary>
        public void DownloadLogsImpl(LogCollectorGui.LogCollectionGuiContext logCollectionGuiContext, bool isReportCancelToCallHomeOnFailure = false)
        {
            s_logger.Info("called");

            int retriesLeft = 3;
            while (true)
            {
                try
                {
                    s_logger.Info("Downloading logs single package from {0}:{1}.", logCollectionGuiContext.UserData.ZalrolinAddress, logCollectionGuiContext.UserData.ZalrolinPort);

                    DownloadLogsSingle(logCollectionGuiContext);
                    return;
                }
                catch (Exception e)
                {
                    s_logger.Error($"Try of downloading single package: {logCollectionGuiContext.UserData.ZalrolinAddress}:{logCollectionGuiContext.UserData.ZalrolinPort} failed.");
                    s_logger.Error(e);
                    if (retriesLeft == 0)
                    {
                        s_logger.Error($"Failed to single package: {logCollectionGuiContext.UserData.ZalrolinAddress}:{logCollectionGuiContext.UserData.ZalrolinPort}. No more retries.");
                        // Only the final failure is reported to call home, as DownloadFailed with
                        // the exception message wrapped in text.
                        if (isReportCancelToCallHomeOnFailure)
                        {
                            string message = "Unable to download logs (" + e.Message + ").";
                            ReportCancelToCallHome(logCollectionGuiContext, message, LogCollectionPhase.DownloadFailed);
                        }
                        throw;
                    }
                    retriesLeft--;
                }
            }
        }

        /// <summary>
        /// Passes straight through to the current client; unlike CollectLogs it does not store the
        /// returned identifier, send notifications or start polling.
        /// </summary>
        public LogCollectionIdentifier CollectsystemLogs(LogCollectionRequest logCollectionRequest, LogCollectorGuiUserChoices userData)
        {
            return m_logCollector.CollectsystemLogs(logCollectionRequest, userData);
        }

        #endregion

        #region Private Methods      

        /// <summary>
        /// Requires m_logCollectionIdentifier from an earlier collection. The steps run in a fixed
        /// order: save the raw stream, verify it against the server signature, add local log
        /// folders into the archive, save to a temporary file, then copy that file over the
        /// original.
        /// </summary>
        private void DownloadLogsSingle(LogCollectorGui.LogCollectionGuiContext logCollectionGuiContext)
        {
            var ZalrolinAddress = logCollectionGuiContext.UserData.ZalrolinAddress;
            var ZalrolinPort = logCollectionGuiContext.UserData.ZalrolinPort;
            // A new client is made for the download, while the signature below is fetched through
            // the existing m_logCollector; both use the same secret and service name.
            var logCollectionServiceClient = InternalServicesClientFactory.Create<ILogCollector>(
                m_protectedSecret,
                ZalrolinAddress,
                ZalrolinPort,
                s_logCollectorServiceName);

            using (var stream = logCollectionServiceClient.DownloadLogPackage(m_logCollectionIdentifier))
            {
                if (stream == null) throw new Exception("null stream"); // server returned NOT OK.
                SaveStreamToFile(logCollectionGuiContext.LocalFileLocation, stream);
                OnFinishedWritingStreamToFile?.Invoke(); // report progress.

                // The signature is checked on the file exactly as downloaded, before any local
                // entries are added; once repacked, the file no longer holds the bytes the server
                // signed.
                var signature = m_logCollector.GetCollectionSignature(m_logCollectionIdentifier);
                if (!LogCollectionUtils.VerifyFileSignature(logCollectionGuiContext.LocalFileLocation, signature))
                {
                    s_logger.Error("Invalid signature for file downloaded from: {0}:{1}", logCollectionGuiContext.UserData.ZalrolinAddress, logCollectionGuiContext.UserData.ZalrolinPort);
                    throw new Exception("Invalid signature");
                }
                
                // GetTempFileName returns a full path and creates an empty file there;
                // Path.Combine keeps a rooted second path, so tempFileLocation is that same file,
                // and saving the archive overwrites it.
                var logDir = Path.GetTempPath();
                var logFileName = Path.GetTempFileName();
                var tempFileLocation = Path.Combine(logDir, logFileName);

                // The archive is opened on the downloaded bundle and stays open in this block,
                // which is why it is saved to a separate temporary file and not to its own path.
                using (var logCollectionArchive = new ZipFile(logCollectionGuiContext.LocalFileLocation))
                {
                    s_logger.Info("File Name {0}" ,logCollectionGuiContext.LocalFileLocation);
                    AddDiagnosticsLogs(logCollectionArchive);
                    AddRemoteLogCollectionLogs(logCollectionArchive);

                    // AsNecessary switches to Zip64 only when sizes or entry counts exceed the
                    // classic ZIP limits; BestSpeed favours faster compression over a smaller
                    // file.
                    logCollectionArchive.UseZip64WhenSaving = Zip64Option.AsNecessary;
                    logCollectionArchive.CompressionLevel = CompressionLevel.BestSpeed;

                    logCollectionArchive.Save(tempFileLocation);
                    s_logger.Info("Temp Archive Name {0}", logCollectionArchive.Name);
                }

                // The copy overwrites the signed download with the repacked archive. Both steps go
                // through LenientAction with a label, and the temporary file is removed only after
                // the copy.
                LogCollectionUtils.LenientAction(() => File.Copy(tempFileLocation,  logCollectionGuiContext.LocalFileLocation, true), "Copy bundle");
                LogCollectionUtils.LenientAction(() => File.Delete(tempFileLocation), "Delete temp bundle");

                OnFinishedDownloadingLogs?.Invoke();
            }
        }

        /// <summary>
        /// File.Create truncates an existing file, so a retry starts from an empty file; the source
        /// stream is read from its current position to its end.
        /// </summary>
        private static void SaveStreamToFile(string fileFullPath, Stream stream)
        {
            using (FileStream fileStream = File.Create(fileFullPath))
            {
                stream.CopyTo(fileStream);
            }
        }

        /// <summary>
        /// Looks for the diagnostics folder beside the running assembly and, when it exists, adds
        /// it to the archive under the same folder name; a missing folder is skipped without a log
        /// entry.
        /// </summary>
        private static void AddDiagnosticsLogs(ZipFile archive)
        {
            string zdLogDirName = "IxdavanDiagnosticsLogs";
            string zdLogDir = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), zdLogDirName);
            if (Directory.Exists(zdLogDir))
            {
                s_logger.Info("Packaging Diagnostic tools logs");
                archive.AddDirectory(zdLogDir, zdLogDirName);
            }
        }

        /// <summary>
        /// Same pattern for the connector log subfolder, stored in the archive under a different
        /// name. The ?? guard covers GetDirectoryName returning null, as for a root path, which
        /// leaves a path relative to the working directory.
        /// </summary>
        private static void AddRemoteLogCollectionLogs(ZipFile archive)
        {
            string rlcLogDir =
                Path.Combine(
                    Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) ?? string.Empty,
                    @"Ixdavan Online Services Connector\logs");
            if (Directory.Exists(rlcLogDir))
            {
                s_logger.Info("Packaging Remote Log Collection Agent logs");
                archive.AddDirectory(rlcLogDir, "IxdavanRLCAgentLogs");
            }
        }

        /// <summary>
        /// Registers a collection with the server but does not wait for it. After CollectionStarted
        /// it marks the context result as success and reports ServerPackagingEnded at once, with no
        /// polling and no server report fetched.
        /// </summary>
        public void skipCollection(LogCollectorGui.LogCollectionGuiContext logCollectionGuiContext)
        {
            var logCollectionRequest = CreateLogCollectionRequest(logCollectionGuiContext);
            PrintCollectionRequest(logCollectionRequest);
            m_logCollectionIdentifier = CollectsystemLogs(logCollectionRequest, logCollectionGuiContext.UserData);

            SendLogUploadedNotification(logCollectionGuiContext, m_logCollectionIdentifier, LogCollectionPhase.CollectionStarted);

            logCollectionGuiContext.CollectionResultFromServer = "success";
            
            SendLogUploadedNotification(logCollectionGuiContext, m_logCollectionIdentifier, LogCollectionPhase.ServerPackagingEnded, string.Empty);
        }

        public LogCollectionProgressResult GetLogCollectorProgress(LogCollectionIdentifier logCollectionIdentifier)
        {
            return m_logCollector.GetLogCollectionProgress(logCollectionIdentifier);
        }

        /// <summary>
        /// Only a successful result is cached. A failure logs a warning and returns null, so the
        /// next call asks the server again; a call before ConnectToZalrolin throws inside the try
        /// and is treated the same way.
        /// </summary>
        public LogCollectionVersionInfo TryGetVersionInfo()
        {
            if (m_logCollectionVersionInfo != null) return m_logCollectionVersionInfo;

            try
            {
                m_logCollectionVersionInfo = m_logCollector.GetVersionInfo();
                return m_logCollectionVersionInfo;
            }
            catch (Exception e)
            {
                s_logger.Warn(e, "Failed to get version info");
            }
            return null;
        }

        /// <summary>
        /// Sends at most one cancel report through this overload per instance. It returns false,
        /// sending nothing, when one was already sent or when no collection identifier exists yet.
        /// The flag takes the other overload's result, which is always true, so even a notification
        /// that failed to send counts as reported.
        /// </summary>
        public bool ReportCancelToCallHome(LogCollectorGui.LogCollectionGuiContext logCollectionGuiContext, string message, LogCollectionPhase logCollectionPhase)
        {
            if (m_isCancelReportedToCallHome)
            {
                return false;
            }

            if (m_logCollectionIdentifier != null)
            {
                m_isCancelReportedToCallHome = ReportCancelToCallHome(logCollectionGuiContext, message, m_logCollectionIdentifier, logCollectionPhase);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Logs the target, then fetches the license key hash (empty on failure), resolves the
        /// selected region to a supported S3 region and uploads the local bundle with the progress
        /// callback. Any failure is logged and rethrown for the GUI to handle.
        /// </summary>
        public S3BundleLocation UploadBundleToS3(LogCollectorGui.LogCollectionGuiContext logCollectionGuiContext, Action<ulong, ulong> progressUpdate)
        {
            try
            {
                s_logger.Info("Uploading to S3: target region = {0}, case number = {1}, zalrolin address = {2}, zalrolin port = {3}",
                    logCollectionGuiContext.UserData.SelectedS3TargetRegion, logCollectionGuiContext.UserData.CaseNumber, logCollectionGuiContext.UserData.ZalrolinAddress, logCollectionGuiContext.UserData.ZalrolinPort);
                var licenseKeyHash = GetLicenseKeyHash(logCollectionGuiContext);

                return LogBundleUploadUtil.UploadBundleToS3(
                    logCollectionGuiContext.LocalFileLocation,
                    S3RegionBucketResolver.GetS3SupportedRegion(logCollectionGuiContext.UserData.SelectedS3TargetRegion),
                    progressUpdate,
                    logCollectionGuiContext.UserData.CaseNumber,
                    licenseKeyHash);
                    
            }
            catch (Exception e)
            {
                s_logger.Error(e, "Failed to upload to S3");
                throw;
            }
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Sends the notification for the given phase and message without reading or setting
        /// m_isCancelReportedToCallHome; the send result is ignored and true is always returned.
        /// </summary>
        public bool ReportCancelToCallHome(LogCollectorGui.LogCollectionGuiContext logCollectionGuiContext, string message, Ixdavan.Zalrolin.Common.LogCollection.LogCollectionIdentifier logCollectionIdentifier, LogCollectionPhase lCollectionPhase)
        {
            SendLogUploadedNotification(logCollectionGuiContext, logCollectionIdentifier, lCollectionPhase, message);
            return true;
        }

        /// <summary>
        /// Public form for phases that carry no error text; it passes an empty message.
        /// </summary>
        public bool SendLogUploadedNotification(LogCollectorGui.LogCollectionGuiContext logCollectionGuiContext, LogCollectionIdentifier logCollectionIdentifier, LogCollectionPhase logCollectionPhase)
        {
            return SendLogUploadedNotification(logCollectionGuiContext, logCollectionIdentifier, logCollectionPhase, string.Empty);
        }

         /// <summary>
         /// Builds and sends one call-home notification. The file name is filled only for
         /// UploadEnded, and for an S3 upload that phase also switches the destination to the S3
         /// region and sends the full local path instead of the bare name. Any exception is logged
         /// and turned into false, so a notification problem does not interrupt the collection
         /// flow.
         /// </summary>
         private bool SendLogUploadedNotification(LogCollectorGui.LogCollectionGuiContext logCollectionGuiContext, LogCollectionIdentifier logCollectionIdentifier, LogCollectionPhase logCollectionPhase, string errorMessage)
        {
            try
            {
                string fileName = "";
                if (logCollectionPhase.Equals(LogCollectionPhase.UploadEnded))
                {
                    fileName = Path.GetFileName(logCollectionGuiContext.LocalFileLocation);
                }
                
                // The size is measured from the local file each time, so phases before the
                // download exists send null.
                var bundleSize = GetBundleSizeInMegaBytes(logCollectionGuiContext);

                var logSelectionsDescription = GetLogSelectionsDescription(logCollectionGuiContext.UserData);

                // The FTP site setting is the default destination and is kept unless the S3 case
                // below applies.
                var destination = logCollectionGuiContext.UserData.FtpSite.ToString();
                var fullFileName = fileName;
                if (logCollectionPhase.Equals(LogCollectionPhase.UploadEnded) && logCollectionGuiContext.UserData.UseS3Upload)
                {
                    destination = "S3 " + logCollectionGuiContext.UserData.S3Region;
                    fullFileName = logCollectionGuiContext.LocalFileLocation;
                }

                // Times use the current culture's short date and time format ("g"), and the hour
                // count is sent as text.
                var notification = new LogUploadedNotification(
                    destination,
                    fullFileName,
                    logCollectionGuiContext.UserData.Organization,
                    logCollectionGuiContext.UserData.Email,
                    logCollectionGuiContext.UserData.Description,
                    logCollectionGuiContext.UserData.StartTime.ToString("g"),
                    logCollectionGuiContext.UserData.EndTime.ToString("g"),
                    logCollectionGuiContext.UserData.NumberOfHoursToCollect.ToString(),
                    logCollectionGuiContext.UserData.CaseNumber,
                    logCollectionIdentifier,
                    logCollectionPhase,
                    bundleSize,
                    logSelectionsDescription,
                    errorMessage);

                // The license hash is fetched with a new client for each notification, and an
                // empty string is sent when that fails.
                var licenseKeyHash = GetLicenseKeyHash(logCollectionGuiContext);

                s_logger.Info("Notifying Call Home, phase: " + logCollectionPhase.ToString());
                s_logger.Info(notification.ToString());
                m_logBundleNotifier.NotifyBundle(notification, licenseKeyHash);
            }
            catch (Exception e)
            {
                s_logger.Error("Exception on Call Home notification");
                s_logger.Error(e);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns whole mebibytes by integer division, rounding down: a 5,000,000-byte bundle
        /// gives 4, and any file under 1,048,576 bytes gives 0. Returns null when the file does not
        /// exist.
        /// </summary>
        public static uint? GetBundleSizeInMegaBytes(LogCollectorGui.LogCollectionGuiContext logCollectionGuiContext)
        {
            var fullPath = logCollectionGuiContext.LocalFileLocation;
            if (!File.Exists(fullPath))
            {
                return null;
            }
            var info = new FileInfo(fullPath);
            return (uint)(info.Length / 1048576); // mega bytes
        }

        /// <summary>
        /// Counts the selection for the report: sites directly, and VRAs and ESX hosts summed over
        /// all per-site lists, so VraList {A:[v1,v2], B:[v3]} gives 3. The VCD count is 0, 1 or 2,
        /// one each for the local and remote choices.
        /// </summary>
        public static LogSelectionsDescription GetLogSelectionsDescription(LogCollectorGuiUserChoices userData)
        {
            uint numberOfSites = (uint)userData.SitesToCollectFrom.Count;
            uint numberOfVras = (uint)userData.VraList.SelectMany(kvp => kvp.Value).Count();

            uint numberOfEsxs = (uint)userData.EsxHosts.SelectMany(kvp => kvp.Value).Count();

            uint vcdLogs = 0;

            if (userData.CollectLocalVCDLogs) vcdLogs++;
            if (userData.CollectRemoteVCDLogs) vcdLogs++;

            return new LogSelectionsDescription(numberOfSites, numberOfVras, numberOfEsxs, userData.IncludeVcenterLogs, vcdLogs);
        }

        /// <summary>
        /// As a side effect, refreshes SitesInfo to only the available sites, then reports whether
        /// any site was filtered out.
        /// </summary>
        public bool IsSomeSitesNotAvailable(LogCollectorGui.LogCollectionGuiContext logCollectionGuiContext)
        {
            var allSites = m_logCollector.GetPotentialLogCollectionTargets(logCollectionGuiContext.UserData.NumberOfHoursToCollect);
            logCollectionGuiContext.SitesInfo = allSites.Where(t => t.IsSiteAvailable).ToList();

            return (logCollectionGuiContext.SitesInfo.Count < allSites.Count);
        }

        /// <summary>
        /// Translates the GUI choices into a server request; event logs and the product's own logs
        /// are always included, and cores never are.
        /// </summary>
        private static LogCollectionRequest CreateLogCollectionRequest(LogCollectorGui.LogCollectionGuiContext logCollectionGuiContext)
        {
            s_logger.Info("called");

            var vcdLogRequests = new Dictionary<SiteIdentifier, LogCollectionVCDLogsRequest>();

            // Local VCD logs need a site flagged IsLocal among the available sites; without one
            // the local request is dropped with no log entry.
            if (logCollectionGuiContext.UserData.CollectLocalVCDLogs)
            {
                LogCollectionSiteInfo localSite = logCollectionGuiContext.SitesInfo.FirstOrDefault(t => t.IsLocal);
                if (localSite != null)
                {
                    vcdLogRequests[localSite.SiteId] = logCollectionGuiContext.UserData.LocalVCDRequest;
                }
            }

            if (logCollectionGuiContext.UserData.CollectRemoteVCDLogs &&
                logCollectionGuiContext.UserData.RemoteVCDSite != null)
            {
                // Because this assigns through the indexer, a remote VCD site equal to the local
                // site replaces the local request rather than adding a second one.
                vcdLogRequests[logCollectionGuiContext.UserData.RemoteVCDSite] = logCollectionGuiContext.UserData.RemoteVCDRequest;
            }

            // A tweak value other than -1 sets the vCenter events window directly in hours; -1
            // means the user's window plus four hours, so 24 requested hours give 28.
            TimeSpan vcenterLogsCollectionPeriod = Tweaks.Get<DiagnosticsToolTweaksRepository>().VCenterEventLogsCollectionPeriod.Value != -1 ?
            TimeSpan.FromHours(Tweaks.Get<DiagnosticsToolTweaksRepository>().VCenterEventLogsCollectionPeriod.Value) :
            TimeSpan.FromHours(logCollectionGuiContext.UserData.NumberOfHoursToCollect + 4);

            // ESX hosts are sent only when IncludeEsxLogs is set; otherwise an empty dictionary
            // goes out. The VRA list and sites are passed as the user chose them.
            return new LogCollectionRequest(
                includeEventLogs: true,
                includeCores: false,
                includeZalrolin: true,
                collectSystemLogsTimeWindow: TimeSpan.FromHours(logCollectionGuiContext.UserData.NumberOfHoursToCollect),
                utcDateTo: logCollectionGuiContext.UserData.EndTime,
                vraList: logCollectionGuiContext.UserData.VraList,
                esxHosts: logCollectionGuiContext.UserData.IncludeEsxLogs ? logCollectionGuiContext.UserData.EsxHosts : new Dictionary<SiteIdentifier, List<HostIdentifier>>(),
                sitesToCollectFrom: logCollectionGuiContext.UserData.SitesToCollectFrom,
                includeVcenterLogs: logCollectionGuiContext.UserData.IncludeVcenterLogs,
                VcdLogRequests: vcdLogRequests,
                remoteHypervisorCacheVMPaths: new List<SiteIdentifier>())
            {
                VCenterEventsTimeframe = vcenterLogsCollectionPeriod
            };
        }
        

        /// <summary>
        /// Logs the request field by field. VCD requests are joined as key = value pairs separated
        /// by semicolons, and each VRA entry lists its host identifiers separated by spaces.
        /// </summary>
        private void PrintCollectionRequest(LogCollectionRequest logCollectionRequest)
        {
            s_logger.Info("Collection request:");
            s_logger.Info("Include cores: " + logCollectionRequest.IncludeCores);
            s_logger.Info("Include event logs: " + logCollectionRequest.IncludeEventLogs);
            s_logger.Info("Include vc logs: " + logCollectionRequest.IncludeVcenterLogs);
            s_logger.Info("Include zalrolin: " + logCollectionRequest.IncludeZalrolin);
            foreach (var site in logCollectionRequest.SitesToCollectFrom)
            {
                s_logger.Info("Collect from site: " + site.SiteGuid);
            }
            if (logCollectionRequest.VCDLogResuests.Count > 0)
            {
                string vcdRequests = String.Join(";", logCollectionRequest.VCDLogResuests.Select(x => x.Key + " = " + x.Value).ToArray());
                s_logger.Info("VCD Log requests: " + vcdRequests);
            }
            else
            {
                s_logger.Info("No VCD Log requests");
            }

            if (logCollectionRequest.VraList.Count > 0)
            {
                string vras = String.Join(";", logCollectionRequest.VraList.Select(x => x.Key + " = " + String.Join(" ", x.Value)).ToArray());
                s_logger.Info("Include VRA: " + vras);
            }
            else
            {
                s_logger.Info("No VRAs Log requests");
            }
        }

        public LogCollectionSelectionHint AutoSelectFromAlertList(List<ZalrolinAlert> alerts)
        {
            return m_logCollector.AutoSelectFromAlertList(alerts);
        }
        public LogCollectionSelectionHint AutoSelectFromVpgList(List<ProtectionGroupIdentifier> protectionGroups)
        {
            return m_logCollector.AutoSelectFromVpgList(protectionGroups);
        }
        /// <summary>
        /// Creates a license service client on each call; any failure yields an empty string, so
        /// callers can still send notifications or upload without a hash.
        /// </summary>
        private string GetLicenseKeyHash(LogCollectorGui.LogCollectionGuiContext logCollectionGuiContext)
        {
            try
            {
                var zalrolinAddress = logCollectionGuiContext.UserData.ZalrolinAddress;
                var zalrolinPort = logCollectionGuiContext.UserData.ZalrolinPort;

                var licenseService = InternalServicesClientFactory.Create<IInternalLicenseService>(m_protectedSecret, zalrolinAddress, zalrolinPort, s_licenseControllerServiceName);
                return licenseService.GetLicenseKeyHashed();
            }
            catch (Exception e)
            {
                s_logger.Warn(e, "Failed to retrieve hashed License Key from ZALROLIN");
                return string.Empty;
            }
        }

        public string GetSitesLogFreeSpaceValidationInfo(List<SiteIdentifier> sitesToCollectFrom, int desireSizeInMB)
        {
            return m_logCollector.GetSitesLogFreeSpaceValidationInfo(sitesToCollectFrom, desireSizeInMB);
        }

        /// <summary>
        /// Matches by identifier equality among the available sites only, and returns null for
        /// unknown or filtered-out sites.
        /// </summary>
        public static LogCollectionSiteInfo GetSiteFromData(LogCollectorGui.LogCollectionGuiContext logCollectionGuiContext, SiteIdentifier siteIdentifier)
        {
            return logCollectionGuiContext.SitesInfo.FirstOrDefault(s => s.SiteId.Equals(siteIdentifier));  
        }


        /// <summary>
        /// Produces the S3 bucket URL for the case number, then a space, then the given file path.
        /// </summary>
        private static string GetS3TargetPathForCallhomeReport(LogCollectorGui.LogCollectionGuiContext logCollectionGuiContext, string filePath)
        {
            var destinationBucket = GetDestinationBucket(logCollectionGuiContext.UserData.SelectedS3TargetRegion);
            var s3BucketUrl = S3UploadUtils.CombineS3Url(logCollectionGuiContext.UserData.S3Region, destinationBucket, logCollectionGuiContext.UserData.CaseNumber);
            return s3BucketUrl + " " + filePath;
        }

        /// <summary>
        /// Maps the user's region to a supported S3 region first, then to that region's bucket.
        /// </summary>
        private static string GetDestinationBucket(string uploadRegion)
        {
            return S3RegionBucketResolver.GetBucketName(S3RegionBucketResolver.GetS3SupportedRegion(uploadRegion));
        }

        public string ValidateEnoughSpaceInDisk(List<SiteIdentifier> sitesToCollectFrom, int desireSizeInMB)
        {
            // Before ConnectToZalrolin has created the client, the space check is skipped and reports
            // no problem.
            if (m_logCollector == null)
            {
                return string.Empty;
            }
            return GetSitesLogFreeSpaceValidationInfo(sitesToCollectFrom, desireSizeInMB);           
        }

        /// <summary>
        /// A linear Contains check using the element type's equality keeps this method from adding
        /// an item that is already present.
        /// </summary>
        static private void AddIfNotAlreadyExists<T>(List<T> container, T newItem)
        {
            if (!container.Contains(newItem))
            {
                container.Add(newItem);
            }
        }

        /// <summary>
        /// Merges a server hint into the user's choices without removing anything. Sites missing
        /// from SitesInfo or marked unavailable are skipped together with their VRAs, while
        /// protection groups are added regardless of sites. Each per-site VRA list is created on
        /// first use, and entries already present are not added again.
        /// </summary>
        public static void AddSelectionsFromHint(LogCollectorGui.LogCollectionGuiContext logCollectionGuiContext, LogCollectionSelectionHint logCollectionSelectionHint)
        {
            foreach (var siteIdentifier in logCollectionSelectionHint.Sites)
            {
                LogCollectionSiteInfo logCollectionSiteInfo = GetSiteFromData(logCollectionGuiContext, siteIdentifier);

                if (logCollectionSiteInfo == null || logCollectionSiteInfo.IsSiteAvailable == false)
                {
                    continue;
                }

                AddIfNotAlreadyExists(logCollectionGuiContext.UserData.SitesToCollectFrom, siteIdentifier);

                if (logCollectionSelectionHint.Vras.ContainsKey(siteIdentifier))
                {
                    if (!logCollectionGuiContext.UserData.VraList.ContainsKey(siteIdentifier))
                    {
                        logCollectionGuiContext.UserData.VraList.Add(siteIdentifier, new List<HostIdentifier>());
                    }
                    
                    foreach (var vraIdentifier in logCollectionSelectionHint.Vras[siteIdentifier])
                    {
                        AddIfNotAlreadyExists(logCollectionGuiContext.UserData.VraList[siteIdentifier], vraIdentifier);
                    }
                }
            }

            foreach (var protectionGroupIdentifier in  logCollectionSelectionHint.ProtectionGroups)
            {
                AddIfNotAlreadyExists(logCollectionGuiContext.UserData.ProtectionGroups, protectionGroupIdentifier);
            }
        }

        #endregion

        /// <summary>
        /// Builds the same request CollectLogs would send and asks the server which product logs
        /// are missing in that window for each site; no collection is started.
        /// </summary>
        public Dictionary<SiteIdentifier, List<string>> GetMissingZALROLINLogsInTimeFramePerSite(LogCollectionGuiContext logCollectionGuiContext)
        {
            LogCollectionRequest logCollectionRequest = CreateLogCollectionRequest(logCollectionGuiContext);
            return m_logCollector.GetMissingZalrolinLogsInTimeFramePerSite(logCollectionRequest, logCollectionGuiContext.UserData);
        }

        public string GetSiteNameBySiteIdentifier(SiteIdentifier siteIdentifier)
        {
            return m_logCollector.GetSiteNameBySiteIdentifier(siteIdentifier);
        }
    }
}
