using VCenterSoapSDK.Factory;
using Vim25Api;
using Xunit;
using LockdownMode = Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter.LockdownMode;

namespace VCenterConnectionLayer.Tests
{
    public class RawXmlTests : IClassFixture<VCenterFixture>
    {
        private readonly VCenterFixture m_vcenter;

        public RawXmlTests(VCenterFixture vcenter)
        {
            m_vcenter = vcenter;
        }

        [Fact]
        public void SetsTheLockdownModeWithRawXmlAndReadsItBack()
        {
            var connector = new BasicsConnector("raw", m_vcenter.Server.HostName);
            var basics = new Basics(m_vcenter.Server.HostName, connector);
            basics.Connect(VCenterFixture.User, VCenterFixture.Password);
            var host = new ManagedObjectReference { type = "HostSystem", Value = "host-21" };
            var soap = new VimSoapService(new SDKCommandFactory(), connector);

            soap.SetLockdownMode(host, LockdownMode.LockdownNormal);

            Assert.Equal(LockdownMode.Normal, soap.GetLockdownMode(host));
            Assert.Equal(LockdownMode.Normal, basics.GetLockdownMode(host));
            var parent = soap.GetMorefFromSoapResult(soap.GetSoapDynamicProperty(host, "parent"));
            Assert.Equal("ComputeResource", parent.type);
            Assert.Equal("domain-s20", parent.Value);
        }
    }
}
