namespace Ixdavan.Platform.PublicCloud.Interfaces.Azure
{
    public interface IAzureStorageProxy
    {
        IAzureBlobProxy BlobProxy { get; }
    }
}
