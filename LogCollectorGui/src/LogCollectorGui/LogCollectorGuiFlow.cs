/*
 * Builds and starts a wizard that walks the user through choosing what diagnostics to collect,
 * then collects, downloads and optionally uploads the log bundle. The constructor receives one
 * delegate per backend operation. InternalSetup closes each delegate over a single shared
 * LogCollectionGuiContext, wraps the action delegates in GenericActionStep phases, and hands the
 * ordered step list to a WizardFlowController. The context's starting choices come from data saved
 * by a previous run, when LogCollectorClientStorage can read it, or from fresh defaults. The
 * collection step saves the choices again before it contacts the server.
 */
using CallHomeServerAPI;
using InstallerInfra;
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using Ixdavan.Infra;
using Ixdavan.Zalrolin.Common.LogCollection;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.Protection;
using Ixdavan.Zalrolin.Common.SystemState.Alerts;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using InstallerInfra.ActionStep;
using ActionStep = InstallerInfra.ActionStep;

namespace LogCollectorGui
{
    public class LogCollectorGuiFlow
    {
        public MainWizardDialog MainDialog { get; private set; }
        /// <summary>
        /// Starts false and is set only by the close callback wired in InternalSetup, which stores
        /// the flag the flow controller passes when the wizard closes.
        /// </summary>
        public bool Res { get; private set; }

        /// <summary>
        /// The same instance reads saved choices while the context is built and writes them in the
        /// collection step's first phase, so one run's choices seed the next.
        /// </summary>
        private readonly LogCollectorClientStorage m_logCollectorClientStorage;

        public LogCollectorGuiFlow(
            Func<LogCollectionGuiContext, ActionStep.ActionPhaseResult> connectToZalrolinImpl,
            Func<IGuiProgressView, LogCollectionGuiContext, ActionStep.ActionPhaseResult> checkServerForRunningCollectionImpl,
            Func<IGuiProgressView, LogCollectionGuiContext, ActionStep.ActionPhaseResult> ValidateZALROLINLogsExistsInTimeFrame,
            Func<IGuiProgressView, LogCollectionGuiContext, ActionStep.ActionPhaseResult> collectOnServerImpl,
            Func<IGuiProgressView, LogCollectionGuiContext, ActionStep.ActionPhaseResult> downloadLogsImpl,
            Func<IGuiProgressView, LogCollectionGuiContext, ActionStep.ActionPhaseResult> uploadLogsImpl,
            Func<LogCollectionGuiContext, ActionStep.ActionPhaseResult> convertVpgListImpl,
            Func<LogCollectionGuiContext, ActionStep.ActionPhaseResult> convertAlertListImpl,
            Func<LogCollectionGuiContext, string, LogCollectionPhase, bool> wizardCancelImpl,
            Func<List<SiteIdentifier>, int, string> validateEnoughSpaceInDisk)
        {
            // Must be created before InternalSetup, because GetInitialUserChoices reads from it
            // while the context is built.
            m_logCollectorClientStorage = new LogCollectorClientStorage();
            // The dialog must exist before InternalSetup runs, since the cancel action and the
            // flow controller are both attached to it there.
            MainDialog = new MainWizardDialog(false);
            PrepareMainDialog();
            InternalSetup(connectToZalrolinImpl, checkServerForRunningCollectionImpl, ValidateZALROLINLogsExistsInTimeFrame, collectOnServerImpl, downloadLogsImpl, uploadLogsImpl,
                          convertVpgListImpl, convertAlertListImpl, wizardCancelImpl, validateEnoughSpaceInDisk);
            Res = false;
        }

        private void InternalSetup(Func<LogCollectionGuiContext, ActionStep.ActionPhaseResult> connectToZalrolinImpl,
            Func<IGuiProgressView, LogCollectionGuiContext, ActionStep.ActionPhaseResult> checkServerForRunningCollectionImpl,
            Func<IGuiProgressView, LogCollectionGuiContext, ActionStep.ActionPhaseResult> ValidateZALROLINLogsExistsInTimeFrame,
            Func<IGuiProgressView, LogCollectionGuiContext, ActionStep.ActionPhaseResult> collectOnServerImpl,
            Func<IGuiProgressView, LogCollectionGuiContext, ActionStep.ActionPhaseResult> downloadLogsImpl,
            Func<IGuiProgressView, LogCollectionGuiContext, ActionStep.ActionPhaseResult> uploadLogsImpl,
            Func<LogCollectionGuiContext, ActionStep.ActionPhaseResult> convertVpgListImpl,
            Func<LogCollectionGuiContext, ActionStep.ActionPhaseResult> convertAlertListImpl,
            Func<LogCollectionGuiContext, string, LogCollectionPhase, bool> cancleCallBackFunction,
            Func<List<SiteIdentifier>, int, string> validateEnoughSpaceInDisk)
        {
            // Every step and every lambda below captures this one context, so choices made in
            // earlier wizard steps are visible to the delegates that later steps invoke.
            LogCollectionGuiContext logCollectionGuiContext = InitializeGuiContext();
            // A user cancel calls the supplied callback with a fixed message and the UserAborted
            // phase; the callback's bool result is what WizardCancelAction receives.
            WizardCancelAction abortAction = PrepareWizardCancelStep(() =>
                cancleCallBackFunction.Invoke(logCollectionGuiContext, "Process was aborted by user", LogCollectionPhase.UserAborted));
            MainDialog.SetCancelWizardAction(abortAction);
            ZalrolinConnectionDetailsStep zalrolinConnectionDetailsStep = new ZalrolinConnectionDetailsStep(logCollectionGuiContext, true);
            GenericActionStep zalrolinConnectionStep = PrepareConnectionToZalrolinStep(() => connectToZalrolinImpl.Invoke(logCollectionGuiContext));
            AlertSelectionStep alertSelectionStep = new AlertSelectionStep(logCollectionGuiContext);
            // The conversion delegates take only the context, so the progress view passed to this
            // lambda (and to the VPG one below) is ignored.
            GenericActionStep zalrolinAlertsConversionActionStep = PrepareAlertToEntitiesConversionStep((gps) => convertAlertListImpl.Invoke(logCollectionGuiContext));
            LogCollectionVpgSelectionStep vpgSelectionStep = new LogCollectionVpgSelectionStep(logCollectionGuiContext);
            GenericActionStep zalrolinVpgsConversionActionStep = PrepareVpgToEntitiesConversionStep((gps) => convertVpgListImpl.Invoke(logCollectionGuiContext));
            LogCollectorSiteSelectionStep logCollectorSiteSelectionStep = new LogCollectorSiteSelectionStep(logCollectionGuiContext);
            VraCollectionSelectionStep vraCollectionSelectionStep = new VraCollectionSelectionStep(logCollectionGuiContext);
            LogCollectorVsphereDataStep vsphereDataStep = new LogCollectorVsphereDataStep(logCollectionGuiContext);
            LogCollectorVCDLogsStep vcdLogsStep = new LogCollectorVCDLogsStep(logCollectionGuiContext);
            // The site list the step hands to this lambda is discarded; the disk-space check
            // always uses the context's SitesToCollectFrom together with the size the step
            // supplies.
            LogCollectorCollectionDetailsStep collectionDetailsStep = new LogCollectorCollectionDetailsStep(logCollectionGuiContext, (sites, size) => validateEnoughSpaceInDisk.Invoke(logCollectionGuiContext.UserData.SitesToCollectFrom, size));
            // All five phases share the context. The save phase comes first, so the user's choices
            // are persisted before the server check, collection and download run.
            GenericActionStep collectionStep = PrepareCollectionStep((gps) => checkServerForRunningCollectionImpl.Invoke(gps, logCollectionGuiContext),
                                                                                (gps) => ValidateZALROLINLogsExistsInTimeFrame.Invoke(gps, logCollectionGuiContext),
                                                                                (gps) => collectOnServerImpl.Invoke(gps, logCollectionGuiContext),
                                                                                (gps) => downloadLogsImpl.Invoke(gps, logCollectionGuiContext),
                                                                                () => m_logCollectorClientStorage.SaveLogCollectionData(logCollectionGuiContext.UserData));
            // The upload step is built with the context so its StepCondition can inspect the FTP
            // choice when the wizard reaches it, not when the step is created.
            GenericActionStep uploadToFtpStep = PrepareUploadToFtpStep((gps) => uploadLogsImpl.Invoke(gps, logCollectionGuiContext), logCollectionGuiContext);
            PlannedCollectionsummaryStep plannedCollectionsummaryStep = new PlannedCollectionsummaryStep(logCollectionGuiContext);
            LogCollectorFinishedStep finishedStep = new LogCollectorFinishedStep(logCollectionGuiContext);

            // List order is the order the controller receives the steps. Each conversion action
            // sits right after the selection step whose choices it converts, and the
            // planned-collection summary comes before the collection itself.
            List<IGuiWizardStep> wizardSteps = new List<IGuiWizardStep>
            {
                zalrolinConnectionDetailsStep,
                zalrolinConnectionStep,
                alertSelectionStep,
                zalrolinAlertsConversionActionStep,
                vpgSelectionStep,
                zalrolinVpgsConversionActionStep,
                logCollectorSiteSelectionStep,
                vraCollectionSelectionStep,
                vsphereDataStep,
                vcdLogsStep,
                collectionDetailsStep,
                plannedCollectionsummaryStep,
                collectionStep,
                uploadToFtpStep,
                finishedStep
            };

            // Records the flag passed by the controller as Res, then closes the dialog that the
            // constructor created.
            Action<bool> onCloseAction = (b) =>
            {
                Res = b;
                MainDialog.Close();
            };
            WizardFlowController controller = new WizardFlowController(onCloseAction, MainDialog);
            controller.Start(wizardSteps);
        }

        /// <summary>
        /// Wraps the cancel callback so it can be registered on the main dialog.
        /// </summary>
        private static WizardCancelAction PrepareWizardCancelStep(Func<bool> func)
        {
            return new WizardCancelAction(func);
        }

        private void PrepareMainDialog()
        {
            MainDialog.Text = "Ixdavan Diagnostics Collection";
        }

        /// <summary>
        /// Builds a one-phase action step that runs the connection delegate under the label
        /// "Connecting...".
        /// </summary>
        private static GenericActionStep PrepareConnectionToZalrolinStep(Func<ActionStep.ActionPhaseResult> connectToZalrolinImpl)
        {
            List<SingleActionPhase> phaseActions = new List<SingleActionPhase>
            {
                new SingleActionPhase("Connecting...", 100, connectToZalrolinImpl)
            };

            return new GenericActionStep(phaseActions, "Connecting to Ixdavan Virtual Manager." +
                                                       "" +
                                                       "This operation may take a few minutes to complete...", null, false);
        }

        /// <summary>
        /// Builds the main collection step from five phases that run in the listed order. The save
        /// action is passed as a plain Action, unlike the other phases, which take the progress
        /// view and return an ActionPhaseResult.
        /// </summary>
        private static GenericActionStep PrepareCollectionStep(
            Func<IGuiProgressView, ActionStep.ActionPhaseResult> checkServerForRunningCollectionImpl,
            Func<IGuiProgressView, ActionStep.ActionPhaseResult> ValidateZALROLINLogsExistsInTimeFrame,
            Func<IGuiProgressView, ActionStep.ActionPhaseResult> collectOnServerImpl,
            Func<IGuiProgressView, ActionStep.ActionPhaseResult> downloadLogsImpl,
            Action saveImpl)
        {
            List<SingleActionPhase> phaseActions = new List<SingleActionPhase>
            {
                new SingleActionPhase("Prepare", 1, saveImpl),
                new SingleActionPhase("Check for running collection", 10, checkServerForRunningCollectionImpl),
                new SingleActionPhase("Validate ZALROLIN logs exists in timeframe", 1, ValidateZALROLINLogsExistsInTimeFrame),
                new SingleActionPhase("Collect on server", 49, collectOnServerImpl),
                new SingleActionPhase("Download logs", 30, downloadLogsImpl)
            };

            return new GenericActionStep(phaseActions, "Collecting Diagnostics Logs." +
                                                       "" +
                                                       "This operation may take time to complete."
                                                       , "Collect", true);
        }

        /// <summary>
        /// Public so the upload step can be built outside this class; the caller supplies the
        /// context that the step condition reads.
        /// </summary>
        public static GenericActionStep PrepareUploadToFtpStep(Func<IGuiProgressView, ActionStep.ActionPhaseResult> uploadLogsImpl, LogCollectionGuiContext logCollectionGuiContext)
        {
            List<SingleActionPhase> phaseActions = new List<SingleActionPhase>
            {
                new SingleActionPhase("Upload", 20, uploadLogsImpl)
            };
            string HeadLine = "Uploading Log Bundle";
            return new GenericActionStep(phaseActions, HeadLine, "Upload", false)
            {
                StepCondition = () => logCollectionGuiContext.UserData.FtpSite != null
            };
        }

        /// <summary>
        /// Builds a one-phase step labeled "Extract Logs" around the given delegate, with no second
        /// text argument.
        /// </summary>
        private static GenericActionStep PrepareExtractLogsStep(Func<IGuiProgressView, ActionStep.ActionPhaseResult> extractLogsImpl)
        {
            List<SingleActionPhase> phaseActions = new List<SingleActionPhase>
            {
                new SingleActionPhase("Extracting Logs", 15, extractLogsImpl)
            };

            return new GenericActionStep(phaseActions, "Extract Logs", null, false);
        }

        /// <summary>
        /// Produces a one-phase step labeled "Preparing"; it has the same shape as the alert
        /// conversion builder below and differs only in the delegate it runs.
        /// </summary>
        private static GenericActionStep PrepareVpgToEntitiesConversionStep(Func<IGuiProgressView, ActionStep.ActionPhaseResult> convertVpgListToVraListImpl)
        {
            List<SingleActionPhase> phaseActions = new List<SingleActionPhase>
            {
                new SingleActionPhase("Preparing", 15, convertVpgListToVraListImpl)
            };

            GenericActionStep genericActionStep = new GenericActionStep(phaseActions, "Preparing", null, false);
            return genericActionStep;
        }

        private static GenericActionStep PrepareAlertToEntitiesConversionStep(Func<IGuiProgressView, ActionStep.ActionPhaseResult> convertAlertListToVraListImpl)
        {
            List<SingleActionPhase> phaseActions = new List<SingleActionPhase>
            {
                new SingleActionPhase("Preparing", 15, convertAlertListToVraListImpl)
            };

            GenericActionStep genericActionStep = new GenericActionStep(phaseActions, "Preparing", null, false);
            return genericActionStep;
        }

        /// <summary>
        /// The four selection collections are replaced with empty ones on every path, including
        /// when choices were restored from file. Protection groups, alerts, sites and the VRA map
        /// therefore never carry over between runs; only the other saved fields do.
        /// </summary>
        private LogCollectionGuiContext InitializeGuiContext()
        {
            LogCollectorGuiUserChoices initialUserChoices = GetInitialUserChoices();
            initialUserChoices.ProtectionGroups = new List<ProtectionGroupIdentifier>();
            initialUserChoices.Alerts = new List<ZalrolinAlert>();
            initialUserChoices.SitesToCollectFrom = new List<SiteIdentifier>();
            initialUserChoices.VraList = new Dictionary<SiteIdentifier, List<HostIdentifier>>();
            return new LogCollectionGuiContext(initialUserChoices);
        }

        private LogCollectorGuiUserChoices GetInitialUserChoices()
        {
            // A null result is treated as "nothing saved", and the code falls through to building
            // new default choices.
            LogCollectorGuiUserChoices fromFile = m_logCollectorClientStorage.TryReadLogCollectionData();
            if (fromFile != null)
            {
                LogCollectorGuiUserChoices initFromSavedChoices = LogCollectorGuiUserChoices.InitializeFromSavedChoices(fromFile);
                // Saved choices can name an upload server that the current tweak settings no
                // longer allow, so they are corrected before use.
                OverrideUploadServerSelection(initFromSavedChoices);
                return initFromSavedChoices;
            }

            // Fresh choices default to the Ixdavan upload site only when the connectivity ping
            // succeeds; otherwise the default stays null.
            LogBundleFtpSite? defaultFtpSelection = null;
            if (IsConnectedToTheInternet())
            {
                defaultFtpSelection = LogBundleFtpSite.Ixdavan;
            }

            return LogCollectorGuiUserChoices.InitializeNewChoices(defaultFtpSelection);
        }

        private static void OverrideUploadServerSelection(LogCollectorGuiUserChoices choices)
        {
            // When the FTP tweak is off and the saved type is not exactly "S3" (an ordinal,
            // case-sensitive string compare), the type is forced to S3. For example, a saved type
            // of "Ftp", or a null one, becomes "S3" with UseS3Upload set to true. When the tweak
            // is on, the saved selection is left unchanged.
            if (!Tweaks.Get<LogCollectionTweaksRepository>().IsFtpUploadSupported.Value &&
                !LogBundleSupportedUploadServer.S3.ToString().Equals(choices.SelectedUploadServerType))
            {
                // if S3 is not selected and FTP upload is not supported by tweak, we need to override the selection to S3
                choices.SelectedUploadServerType = LogBundleSupportedUploadServer.S3.ToString();
                choices.UseS3Upload = true;
            }
        }

        /// <summary>
        /// Reports connectivity from a single ICMP echo to one fixed host, so networks that block
        /// ping report false even when other traffic would get through.
        /// </summary>
        public static bool IsConnectedToTheInternet()
        {
            try
            {
                Ping myPing = new Ping();
                // Waits up to 3000 ms for a reply; a timeout comes back as a non-success status
                // rather than an exception.
                var reply = myPing.Send("www.vendor-site.example", 3000);
                // Only a reply with status Success counts as connected; any other status returns
                // false.
                return reply != null && reply.Status == IPStatus.Success;
            }
            catch (Exception)
            {
                // Any exception, such as a failure to resolve the host name, is treated as having
                // no internet connection.
                return false;
            }
        }
    }
}
