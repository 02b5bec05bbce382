namespace Ixdavan.Zalrolin.Common
{
    public enum SiteType
    {
        Customer,
        Cloud,
    }
}
