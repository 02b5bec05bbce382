namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter.Configuration
{
    public class GuestOperatingSystem
    {
        public GuestOperatingSystem(GuestOperatingSystemType type, string fullName)
        {
            Type = type;
            FullName = fullName;
        }

        public GuestOperatingSystemType Type { get; private set; }

        public string FullName { get; private set; }
    }
}
