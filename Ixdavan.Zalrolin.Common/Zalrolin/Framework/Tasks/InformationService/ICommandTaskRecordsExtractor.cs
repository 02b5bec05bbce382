using System.Collections.Generic;
using Ixdavan.Zalrolin.Common.Commands.Record;
using Ixdavan.Zalrolin.Framework.Tasks.InformationService.Filters;

namespace Ixdavan.Zalrolin.Framework.Tasks.InformationService
{
    /// <summary>
    /// Returns the recorded command tasks that every given filter matches.
    /// </summary>
    public interface ICommandTaskRecordsExtractor
    {
        List<CommandTaskRecord> GetCommandTaskRecords(List<ICommandTaskRecordFilter> filters);
    }
}
