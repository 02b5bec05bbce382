using Ixdavan.Zalrolin.Common.Commands.ExtensionTask;

namespace Ixdavan.Zalrolin.Common.Commands.Record
{
    /// <summary>
    /// A command task as the task service records it: what command it runs, its state and the
    /// parameters it was started with.
    /// </summary>
    public class CommandTaskRecord
    {
        public CommandTaskRecord(ZCommandType commandType, CommandTaskRecordState state, object originalInputParms)
        {
            CommandType = commandType;
            State = state;
            OriginalInputParms = originalInputParms;
        }

        public ZCommandType CommandType { get; }
        public CommandTaskRecordState State { get; }
        public object OriginalInputParms { get; }
    }
}
