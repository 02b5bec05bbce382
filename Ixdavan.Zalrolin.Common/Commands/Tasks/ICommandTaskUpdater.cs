using System.Threading;
using Ixdavan.Zalrolin.Common.Protection;

namespace Ixdavan.Zalrolin.Common.Commands.Tasks
{
    /// <summary>
    /// What a running command reports to the task that tracks it, and how it learns it was aborted.
    /// </summary>
    public interface ICommandTaskUpdater
    {
        void SetEventDescription(string description);
        void SetVpgInfo(string vpgName, ProtectionGroupIdentifier vpgId);
        void SetIsCancellable(bool isCancellable);
        void UpdateProgress(int percentage);
        void AddPercentagesToProgress(int percentToAdd);
        void AddTotalPercentagesToProgress(int percentToAdd);
        void SetTaskName(string name);
        void CompleteTask(CommandTaskResult result);
        void CompleteTask(CommandTaskCompletionCode completionCode);
        CommandTaskIdentifier GetCommandTaskIdentifier();
        void AppendReason(string reasonFragment);
        bool IsAborted();
        void ThrowIfAborted();
        bool IsCancelled();
        CancellationToken GetCooperativeCancellationToken();
        string GetAppendedReasons();
        T GetInputParameters<T>() where T : CommandInputParameter;
    }
}
