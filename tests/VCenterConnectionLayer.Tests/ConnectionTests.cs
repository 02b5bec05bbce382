using System;
using Xunit;

namespace VCenterConnectionLayer.Tests
{
    public class ConnectionTests : IClassFixture<VCenterFixture>
    {
        private readonly VCenterFixture m_vcenter;

        public ConnectionTests(VCenterFixture vcenter)
        {
            m_vcenter = vcenter;
        }

        [Fact]
        public void ConnectReadsTheServerAndDisconnectEndsTheSession()
        {
            var basics = m_vcenter.Connect();

            Assert.Equal("7.0.3", basics.GetServerVersion());
            Assert.Equal(new Guid("8a3f9c2e-4b1d-4e6a-9f0c-2d7b5e1a6c34"), basics.GetServerGuid());
            Assert.Equal("vcenter.lab.local", basics.GetServerName());
            Assert.True(basics.TestConnectivity(null));

            basics.Disconnect();

            var rejoined = new Basics(m_vcenter.Server.HostName, new BasicsConnector("rejoin", m_vcenter.Server.HostName));
            rejoined.Connect(new System.Net.Cookie("vmware_soap_session", basics.SessionCookieValue ?? "none"));
            Assert.False(rejoined.IsCurrentSessionActive(null));
        }

        [Fact]
        public void ConnectWithAWrongPasswordIsRefused()
        {
            var basics = new Basics(m_vcenter.Server.HostName, new BasicsConnector("test", m_vcenter.Server.HostName));

            Assert.Throws<VMBasicsInvalidCredentialsException>(() => basics.Connect(VCenterFixture.User, "wrong"));
        }
    }
}
