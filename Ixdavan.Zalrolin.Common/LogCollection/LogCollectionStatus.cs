namespace Ixdavan.Zalrolin.Common.LogCollection
{
    public enum LogCollectionStatus
    {
        Running,
        Succeeded,
        Failed,
        COMPLETED = Succeeded,
        FAILED = Failed
    }
}
