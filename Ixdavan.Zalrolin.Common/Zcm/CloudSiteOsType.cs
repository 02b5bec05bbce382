namespace Ixdavan.Zalrolin.Common.Zcm
{
    public enum CloudSiteOsType
    {
        Windows,
        Linux,
    }
}
