namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter
{
    public class MacAddress
    {
        private readonly string m_address;

        public MacAddress(string address)
        {
            m_address = address;
        }

        public override string ToString()
        {
            return m_address;
        }
    }
}
