namespace Ixdavan.Zalrolin.Common.Org
{
    public static class ResourceConfiguration
    {
        public const string UnconfiguredMaskedName = null;
    }
}
