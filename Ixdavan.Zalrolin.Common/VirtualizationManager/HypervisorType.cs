namespace Ixdavan.Zalrolin.Common.VirtualizationManager
{
    public enum HypervisorType
    {
        VCenter,
        HyperV,
        PublicCloud,
    }
}
