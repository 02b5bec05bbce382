namespace Ixdavan.Zalrolin.Common.LogCollection
{
    public enum S3SupportedRegions
    {
        US,
        EMEA,
        APJ
    }
}
