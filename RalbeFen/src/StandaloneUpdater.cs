/*
 * Implements ICommandTaskUpdater as a no-op so command tasks can run without a task-tracking host:
 * setters and progress calls discard their arguments, and queries describe a task that is never
 * aborted or cancelled, with no identifier, no appended reasons and default input parameters.
 */
using Ixdavan.Zalrolin.Common.Commands;
using Ixdavan.Zalrolin.Common.Commands.Tasks;
using Ixdavan.Zalrolin.Common.Protection;
using System.Threading;

namespace RalbeFen
{
    public class StandaloneUpdater : ICommandTaskUpdater
    {
        public void SetEventDescription(string description)
        {

        }

        public void SetVpgInfo(string vpgName, ProtectionGroupIdentifier vpgId)
        {

        }

        public void SetIsCancellable(bool isCancellable)
        {

        }

        public void UpdateProgress(int percentage)
        {

        }

        public void AddPercentagesToProgress(int percentToAdd)
        {

        }

        public void AddTotalPercentagesToProgress(int percentToAdd)
        {

        }

        public void SetTaskName(string name)
        {

        }

        public void CompleteTask(CommandTaskResult result)
        {

        }

        public void CompleteTask(CommandTaskCompletionCode completionCode)
        {

        }

        public CommandTaskIdentifier GetCommandTaskIdentifier()
        {
            // No task identifier exists here, so callers receive null.
            return null;
        }

        public void AppendReason(string reasonFragment)
        {

        }

        public bool IsAborted()
        {
            return false;
        }

        public void ThrowIfAborted()
        {
            // Yields the rest of the current time slice rather than throwing, because this updater
            // never reports an abort.
            Thread.Sleep(0);
        }

        public bool IsCancelled()
        {
            return false;
        }

        public CancellationToken GetCooperativeCancellationToken()
        {
            // A default token can never be cancelled, so cooperative waits on it run to
            // completion.
            return new CancellationToken();
        }

        public string GetAppendedReasons()
        {
            return "";
        }

        public T GetInputParameters<T>()
            where T : CommandInputParameter
        {
            return default;
        }
    }
}
