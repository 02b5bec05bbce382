namespace Ixdavan.Platform.PublicCloud.Interfaces.Azure.Model
{
    public enum AzureBlobCopyState
    {
        Invalid,
        Pending,
        Success,
        Aborted,
        Failed,
    }
}
