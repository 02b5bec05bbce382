namespace Ixdavan.Zalrolin.Common.LogCollection
{
    public enum LogBundleUploadMethod
    {
        FTP,
        HTTP,
        S3
    }
}
