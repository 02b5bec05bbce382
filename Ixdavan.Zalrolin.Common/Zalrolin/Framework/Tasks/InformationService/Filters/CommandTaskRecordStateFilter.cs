using System.Collections.Generic;
using Ixdavan.Zalrolin.Common.Commands.Record;

namespace Ixdavan.Zalrolin.Framework.Tasks.InformationService.Filters
{
    public class CommandTaskRecordStateFilter : ICommandTaskRecordFilter
    {
        private readonly HashSet<CommandTaskRecordState> m_states;

        public CommandTaskRecordStateFilter(HashSet<CommandTaskRecordState> states)
        {
            m_states = states;
        }

        public bool IsMatch(CommandTaskRecord record)
        {
            return m_states.Contains(record.State);
        }
    }
}
