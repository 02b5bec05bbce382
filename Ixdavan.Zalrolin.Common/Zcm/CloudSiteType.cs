namespace Ixdavan.Zalrolin.Common.Zcm
{
    public enum CloudSiteType
    {
        VCenter,
        VCD,
    }
}
