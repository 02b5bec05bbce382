using System;

namespace InstallerInfra.ActionStep
{
    /// <summary>
    /// One phase of a GenericActionStep. The weight is its share of the step's progress bar,
    /// compared with the other phases' weights.
    /// </summary>
    public class SingleActionPhase
    {
        public string Name { get; }
        public int Weight { get; }
        public Action RevertAction { get; }
        private readonly Func<IGuiProgressView, ActionPhaseResult> m_action;

        public SingleActionPhase(string name, int weight, Func<IGuiProgressView, ActionPhaseResult> action, Action revertAction = null)
        {
            Name = name;
            Weight = weight;
            m_action = action;
            RevertAction = revertAction;
        }

        public SingleActionPhase(string name, int weight, Func<ActionPhaseResult> action, Action revertAction = null)
            : this(name, weight, progressView => action(), revertAction)
        {
        }

        public SingleActionPhase(string name, int weight, Action action, Action revertAction = null)
            : this(name, weight, progressView =>
            {
                action();
                return ActionPhaseResult.Success();
            }, revertAction)
        {
        }

        public ActionPhaseResult Run(IGuiProgressView progressView)
        {
            return m_action(progressView);
        }
    }
}
