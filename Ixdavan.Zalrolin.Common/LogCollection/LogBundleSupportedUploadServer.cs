namespace Ixdavan.Zalrolin.Common.LogCollection
{
    public enum LogBundleSupportedUploadServer
    {
        FTP,
        S3
    }
}
