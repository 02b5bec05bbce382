using System.Linq;
using System.Threading;
using Vim25Api;
using Xunit;

namespace VCenterConnectionLayer.Tests
{
    public class HostTests : IClassFixture<VCenterFixture>
    {
        private readonly Basics m_basics;

        public HostTests(VCenterFixture vcenter)
        {
            m_basics = vcenter.Connect();
        }

        [Fact]
        public void PutsAHostIntoMaintenanceModeAndTakesItOut()
        {
            var host = new ManagedObjectReference { type = "HostSystem", Value = "host-21" };

            Finish(m_basics.EnterHostMaintenanceMode(host, 60));
            Assert.True(m_basics.GetHostRuntimeInfo(host).inMaintenanceMode);

            Finish(m_basics.ExitHostMaintenanceMode(host, 60));
            Assert.False(m_basics.GetHostRuntimeInfo(host).inMaintenanceMode);
        }

        [Fact]
        public void AddsAPortGroupLikeAnotherAndReadsItBack()
        {
            var host = new ManagedObjectReference { type = "HostSystem", Value = "host-11" };
            var networkSystem = m_basics.GetHostConfigManager(host).networkSystem;
            var origin = m_basics.GetHostConfigInfo(host).network.portgroup.Single(p => p.spec.name == "vMotion");

            m_basics.AddPortGroup(networkSystem, origin, "vMotion 2");

            var added = m_basics.GetHostConfigInfo(host).network.portgroup.Single(p => p.spec.name == "vMotion 2");
            Assert.Equal("vSwitch0", added.spec.vswitchName);
            Assert.Equal(20, added.spec.vlanId);
        }

        private void Finish(ManagedObjectReference task)
        {
            TaskInfo info = null;
            SpinWait.SpinUntil(() => (info = m_basics.GetTaskInfo(task)).state == TaskInfoState.success || info.state == TaskInfoState.error, 10000);
            Assert.Equal(TaskInfoState.success, info.state);
        }
    }
}
