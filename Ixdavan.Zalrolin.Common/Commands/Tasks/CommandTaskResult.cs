namespace Ixdavan.Zalrolin.Common.Commands.Tasks
{
    public class CommandTaskResult
    {
    }
}
