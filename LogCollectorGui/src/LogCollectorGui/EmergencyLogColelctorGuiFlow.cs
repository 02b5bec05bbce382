/*
 * Runs an emergency wizard inside one MainWizardDialog with five steps: connection details,
 * collection details, local collection, upload and a finish page. The caller supplies the
 * validation, collection and upload work as delegates. InternalSetup binds each delegate to a
 * single shared LogCollectionGuiContext and hands the ordered steps to a WizardFlowController.
 * When the controller finishes, the flow stores the outcome in Res and closes the dialog.
 */
using InstallerInfra;
using InstallerInfra.ActionStep;
using System.Collections.Generic;
using System;
using System.Windows.Forms;
using Ixdavan.Zalrolin.Common.LogCollection;
using Ixdavan.Zalrolin.Common.SiteControl;

namespace LogCollectorGui
{
    public class EmergencyLogColelctorGuiFlow
    {
        public MainWizardDialog MainDialog { get; private set; }
        public bool Res { get; private set; }

        /// <summary>
        /// The dialog must exist and be titled before InternalSetup runs, because both the
        /// controller and the finish callback use MainDialog.
        /// </summary>
        public EmergencyLogColelctorGuiFlow(Func<LogCollectionGuiContext, ActionPhaseResult> validateZALROLINLogsExistsInTimeFrame
            , Func<IGuiProgressView, LogCollectionGuiContext, ActionPhaseResult> collectStandaloneLocalImpl
            , Func<IGuiProgressView, LogCollectionGuiContext, ActionPhaseResult> uploadLogsImpl)
        {
            MainDialog = new MainWizardDialog(false);
            
            PrepareMainDialog();

            InternalSetup(validateZALROLINLogsExistsInTimeFrame, collectStandaloneLocalImpl, uploadLogsImpl);

            Res = false;
        }

        private void InternalSetup(Func<LogCollectionGuiContext, ActionPhaseResult> validateZALROLINLogsExistsInTimeFrame
            , Func<IGuiProgressView, LogCollectionGuiContext, ActionPhaseResult> collectStandaloneLocalImpl
            , Func<IGuiProgressView, LogCollectionGuiContext, ActionPhaseResult> uploadLogsImpl)
        {
            // One context instance is created here and captured by every step and lambda below. As
            // a result, whatever the user enters in early steps is what the collection and upload
            // delegates receive.
            LogCollectionGuiContext context = InitializeGuiContext();
            ZalrolinConnectionDetailsStep connectToServer = new ZalrolinConnectionDetailsStep(context, true);
            LogCollectorCollectionDetailsStep selectCollectionDetails = new LogCollectorCollectionDetailsStep(context, null);
            GenericActionStep collectionStep = PrepareCollectionStep(() => { return validateZALROLINLogsExistsInTimeFrame(context); }, (gps) => { return collectStandaloneLocalImpl(gps, context); });
            GenericActionStep uploadStep = LogCollectorGuiFlow.PrepareUploadToFtpStep((gps) => { return uploadLogsImpl(gps, context); }, context);
            LogCollectorFinishedStep finishedStep = new LogCollectorFinishedStep(context);
            List<IGuiWizardStep> wizardSteps = new List<IGuiWizardStep>
            {
                connectToServer,
                selectCollectionDetails,
                collectionStep,
                uploadStep,
                finishedStep
            };

            // Given to the controller as its completion callback. It stores the flag in Res and
            // closes the dialog, which ends the wizard.
            Action<bool> finishFlow = (b) => { Res = b; MainDialog.Close(); };

            WizardFlowController wizardController = new WizardFlowController(finishFlow, MainDialog);
            wizardController.Start(wizardSteps);
        }
        
        private static LogCollectionGuiContext InitializeGuiContext()
        {
            // The upload site stays null when there is no internet connection, so the choices are
            // initialized without an FTP target.
            LogBundleFtpSite? uploadBundleFtpSite = null;
            if (LogCollectorGuiFlow.IsConnectedToTheInternet())
                uploadBundleFtpSite = LogBundleFtpSite.Main;
            
            LogCollectorGuiUserChoices userChoices = LogCollectorGuiUserChoices.InitializeNewChoices(uploadBundleFtpSite);
            userChoices.SitesToCollectFrom = new List<SiteIdentifier> {new SiteIdentifier(new Guid())}; // Emergency don't want this info. so dummy
            // This sets a fixed 24-hour window. With the one placeholder site, a size estimate
            // from CollectionSizeCalculator adds 1 * 24 * 9 = 216 MB for sites.
            userChoices.NumberOfHoursToCollect = 24;
            return new LogCollectionGuiContext(userChoices);
        }

        private void PrepareMainDialog()
        {
            MainDialog.Text = "Ixdavan Local Diagnostics Collection";
        }
        private static GenericActionStep PrepareCollectionStep(Func<ActionPhaseResult> validateZALROLINLogsExistsInTimeFrame
            , Func<IGuiProgressView, ActionPhaseResult> collectStandaloneLocalImpl)
        {
            // With weights 10 and 90, validation accounts for a tenth of the step's combined
            // weight and collection for the rest. Validation is listed first, ahead of collection.
            List<SingleActionPhase> steps = new List<SingleActionPhase>
            {
                // phase weights are comparative and not absolute
                new SingleActionPhase("Validate ZALROLIN logs exists in timeframe", 10, validateZALROLINLogsExistsInTimeFrame, null),
                new SingleActionPhase("Collecting local logs", 90, collectStandaloneLocalImpl, null)
            };
            return new GenericActionStep(steps, $"Collecting Local Diagnostics Logs." +
                                                $"This operation may take a few minutes to complete...", "Collect",
                true);
        }

        
    }
}
