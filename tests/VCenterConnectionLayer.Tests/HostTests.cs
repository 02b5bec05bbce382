using System.Linq;
using System.Threading;
using Ixdavan.Zalrolin.Common.VirtualizationManager.Hypervisor;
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

        [Fact]
        public void SetsTheTrafficShapingOfADistributedPortGroup()
        {
            var portGroup = new ManagedObjectReference { type = "DistributedVirtualPortgroup", Value = "dvportgroup-72" };

            m_basics.UpdateDVPortgroupTrafficShapingPolicies(portGroup, new TrafficShapingPolicy { Enabled = true, AverageBandwithKbitsPerSec = 5000, PeakBandwithKbitsPerSec = 8000, BurstSizeKB = 100 });

            DVPortgroupConfigInfo config = null;
            SpinWait.SpinUntil(() => (config = m_basics.GetDynamicProperty<DVPortgroupConfigInfo>(portGroup, "config")).defaultPortConfig.inShapingPolicy.averageBandwidth.value == 5000, 10000);
            Assert.Equal(8000, config.defaultPortConfig.outShapingPolicy.peakBandwidth.value);
        }

        private void Finish(ManagedObjectReference task)
        {
            TaskInfo info = null;
            SpinWait.SpinUntil(() => (info = m_basics.GetTaskInfo(task)).state == TaskInfoState.success || info.state == TaskInfoState.error, 10000);
            Assert.Equal(TaskInfoState.success, info.state);
        }
    }
}
