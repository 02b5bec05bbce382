namespace Ixdavan.Zalrolin.Common.Commands.ExtensionTask
{
    public class ZCommandType
    {
        public ZCommandType(ZCommand command)
        {
            Command = command;
        }

        public ZCommand Command { get; }
    }
}
