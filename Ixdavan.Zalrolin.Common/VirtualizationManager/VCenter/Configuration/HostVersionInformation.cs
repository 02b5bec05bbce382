namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter.Configuration
{
    public class HostVersionInformation
    {
        public HostVersionInformation(HostVersion version, string build)
        {
            Version = version;
            Build = build;
        }

        public HostVersion Version { get; private set; }

        public string Build { get; private set; }
    }
}
