namespace Ixdavan.Zalrolin.Common.VirtualizationManager.PublicCloud
{
    public class RegionReflection
    {
    }
}
