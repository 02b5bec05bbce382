namespace Ixdavan.Zalrolin.Common.Commands
{
    /// <summary>
    /// The parameters a command is started with derive from this.
    /// </summary>
    public abstract class CommandInputParameter
    {
    }
}
