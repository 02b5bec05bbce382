/*
 * Provides wizard actions in which only Cancel does anything: it calls the supplied function and
 * ignores the bool it returns. Next and Prev do nothing.
 */
using InstallerInfra;
using System;

namespace LogCollectorGui
{
    class WizardCancelAction : IWizardActions
    {
        private readonly Func<bool> m_wizardCancelFunc;
        public WizardCancelAction(Func<bool> wizardCancelImpl)
        {
            m_wizardCancelFunc = wizardCancelImpl;
        }

        #region Implementation of IWizardActions

        public void Next()
        {
            // should not be applicable
        }

        public void Prev()
        {
            // should not be applicable
        }

        public void Cancel()
        {
            m_wizardCancelFunc();
        }

        #endregion
    }
}
