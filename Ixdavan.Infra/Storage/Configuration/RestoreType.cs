namespace Ixdavan.Infra.Storage.Configuration
{
    public enum RestoreType
    {
        WithReset,
    }
}
