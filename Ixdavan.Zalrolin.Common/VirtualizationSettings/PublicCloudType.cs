namespace Ixdavan.Zalrolin.Common.VirtualizationSettings
{
    public enum PublicCloudType
    {
        None,
        Azure,
        Aws,
    }
}
