namespace Ixdavan.Zalrolin.Common.LogCollection
{
    public enum LogBundleUploadProtocol
    {
        FTP,
        HTTP,
        StandardFTP = FTP,
        REST = HTTP
    }
}
