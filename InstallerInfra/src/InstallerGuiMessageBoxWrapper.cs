using System;
using System.Windows.Forms;
using InstallerInfra.ActionStep;
using DialogResult = System.Windows.Forms.DialogResult;
using MessageBox=System.Windows.Forms.MessageBox;
using MessageBoxButtons=System.Windows.Forms.MessageBoxButtons;

namespace InstallerInfra
{
    // shows message boxes on the active window and maps the answer to the next phase
    public class InstallerGuiMessageBoxWrapper
    {
        // set to false from a unit test, will throw exceptions instead
        public static bool s_allowDialogBoxes = true;

        // Used instead of normal MessageBox calls. 
        public static DialogResult Show(string message, MessageBoxButtons messageBoxButtons)
        {
            // Throwing puts the message text in the test failure. Callers then get an exception
            // instead of a DialogResult.
            if (!s_allowDialogBoxes)
            {
                // need to see the message in the test to understand why it would be shown
                throw new Exception(message);
            }
            // Form.ActiveForm is null when none of this application's forms is active, and the box
            // then opens without an owner.
            return System.Windows.Forms.MessageBox.Show(Form.ActiveForm, message, "Ixdavan Diagnostics", messageBoxButtons);
        }
        public static NextPhaseDecision ShowRetryCancel(string message)
        {
            // Any result other than Cancel counts as retry and maps to Revert.
            DialogResult result = Show(message, MessageBoxButtons.RetryCancel);
            if (result == DialogResult.Cancel)
            {
                return NextPhaseDecision.Cancel;
            }
            // we want to retry now
            return NextPhaseDecision.Revert;
        }

        public static NextPhaseDecision ShowRetryCancel(string message, Action cancelAction, NextPhaseDecision retryNextPhaseDecision = NextPhaseDecision.Revert)
        {
            DialogResult result = Show(message, MessageBoxButtons.RetryCancel);
            if (result == DialogResult.Cancel)
            {
                // Runs before Cancel is returned. A null cancelAction throws here, and only when
                // the user picks Cancel.
                cancelAction();

                return NextPhaseDecision.Cancel;
            }
            // we want to retry now
            return retryNextPhaseDecision;
        }

        public static NextPhaseDecision ShowOkCancel(string message)
        {
            DialogResult result = Show(message, MessageBoxButtons.OKCancel);
            if (result == DialogResult.Cancel)
            {
                return NextPhaseDecision.Cancel;
            }

            return NextPhaseDecision.Continue;
        }

        public static NextPhaseDecision ShowIgnoreRetryCancel(string message)
        {
            // The Abort, Retry and Ignore buttons stand for cancel, revert and continue.
            DialogResult result = Show(message, MessageBoxButtons.AbortRetryIgnore);
            switch (result)
            {
                case DialogResult.Abort: return NextPhaseDecision.Cancel;
                case DialogResult.Retry: return NextPhaseDecision.Revert;
                case DialogResult.Ignore: return NextPhaseDecision.Continue;
                default:
                    throw new Exception("unexpected return value");
            }
        }
    }
}
