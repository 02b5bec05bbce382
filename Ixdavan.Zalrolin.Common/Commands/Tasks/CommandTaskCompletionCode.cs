namespace Ixdavan.Zalrolin.Common.Commands.Tasks
{
    public enum CommandTaskCompletionCode
    {
    }
}
