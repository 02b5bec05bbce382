namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter.Configuration
{
    public enum GuestOperatingSystemType
    {
        Unknown,
        Windows,
        Linux,
        Other
    }
}
