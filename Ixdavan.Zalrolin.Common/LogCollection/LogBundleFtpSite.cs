namespace Ixdavan.Zalrolin.Common.LogCollection
{
    public enum LogBundleFtpSite
    {
        US,
        Europe,
        ISRAEL = Europe,
        Ixdavan = US,
        Main = US
    }
}
