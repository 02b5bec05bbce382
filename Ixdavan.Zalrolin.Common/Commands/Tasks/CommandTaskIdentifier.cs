using Ixdavan.Common;

namespace Ixdavan.Zalrolin.Common.Commands.Tasks
{
    public class CommandTaskIdentifier : IIdentifier
    {
    }
}
