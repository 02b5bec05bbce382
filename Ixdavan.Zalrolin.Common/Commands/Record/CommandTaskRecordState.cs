namespace Ixdavan.Zalrolin.Common.Commands.Record
{
    public enum CommandTaskRecordState
    {
        Active,
        Completed
    }
}
