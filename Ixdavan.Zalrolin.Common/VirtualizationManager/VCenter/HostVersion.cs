namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter
{
    public class HostVersion
    {
        public HostVersion(int major, int minor, int update)
        {
            Major = major;
            Minor = minor;
            Update = update;
        }

        public int Major { get; private set; }

        public int Minor { get; private set; }

        public int Update { get; private set; }

        public override string ToString()
        {
            return Major + "." + Minor + "." + Update;
        }
    }
}
