using Ixdavan.Zalrolin.Common.Commands.Record;

namespace Ixdavan.Zalrolin.Framework.Tasks.InformationService.Filters
{
    public interface ICommandTaskRecordFilter
    {
        bool IsMatch(CommandTaskRecord record);
    }
}
