/*
 * Wraps a deferred decision about which phase follows an action. The decision is either a fixed
 * NextPhaseDecision or a function that runs on each call to Evaluate. Most static factories defer
 * a message box from InstallerGuiMessageBoxWrapper, so no dialog appears until Evaluate runs, and
 * it appears again on every later call.
 */
using System;
using InstallerInfra.ActionStep;

namespace InstallerInfra.ActionStep
{
    public class ActionPhaseResult
    {
        /// <summary>
        /// Both constructors fill this one field: a fixed decision is wrapped in a lambda that
        /// returns it, so Evaluate always just invokes the function.
        /// </summary>
        private readonly Func<NextPhaseDecision> m_resultFunc;

        public ActionPhaseResult(Func<NextPhaseDecision> resultFunc)
        {
            m_resultFunc = resultFunc;
        }

        public ActionPhaseResult(NextPhaseDecision nextStep) {
            m_resultFunc = () => nextStep;
        }

        public NextPhaseDecision Evaluate()
        {
            return m_resultFunc();
        }

        public static ActionPhaseResult Success()
        {
            return new ActionPhaseResult(NextPhaseDecision.Continue);
        }

        /// <summary>
        /// The wrapper maps Retry to Revert and Cancel to Cancel.
        /// </summary>
        public static ActionPhaseResult RetryCancelWithMessage(string message)
        {
            return new ActionPhaseResult(() => InstallerGuiMessageBoxWrapper.ShowRetryCancel(message));
        }

        /// <summary>
        /// On Cancel, cancelAction runs before Cancel is returned. On Retry, retryNextPhaseDecision
        /// is returned, which is Revert unless the caller gives another value.
        /// </summary>
        public static ActionPhaseResult RetryCancelWithMessage(string message, Action cancelAction, NextPhaseDecision retryNextPhaseDecision = NextPhaseDecision.Revert)
        {
            return new ActionPhaseResult(() => InstallerGuiMessageBoxWrapper.ShowRetryCancel(message, cancelAction, retryNextPhaseDecision));
        }

        /// <summary>
        /// The box shows Abort, Retry and Ignore buttons: Abort gives Cancel, Retry gives Revert,
        /// and Ignore gives Continue.
        /// </summary>
        public static ActionPhaseResult IgnoreRetryCancelWithMessage(string message)
        {
            return new ActionPhaseResult(() => InstallerGuiMessageBoxWrapper.ShowIgnoreRetryCancel(message));
        }

        public static ActionPhaseResult OkCancelWithMessage(string message)
        {
            return new ActionPhaseResult(() => InstallerGuiMessageBoxWrapper.ShowOkCancel(message));
        }

        public static ActionPhaseResult SimplePopupOkResult(string message)
        {
            return new ActionPhaseResult(() =>
            {
                InstallerGuiMessageBoxWrapper.Show(message, System.Windows.Forms.MessageBoxButtons.OK);
                return NextPhaseDecision.Continue;
            });
        }


        /// <summary>
        /// Unlike SimplePopupOkResult, this returns Revert once OK is pressed.
        /// </summary>
        public static ActionPhaseResult OkAndBack(string message)
        {
            return new ActionPhaseResult(() =>
            {
                InstallerGuiMessageBoxWrapper.Show(message, System.Windows.Forms.MessageBoxButtons.OK);
                return NextPhaseDecision.Revert;
            });

        }

        

    }
}
