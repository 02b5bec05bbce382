using Vim25Api;
using Xunit;

namespace VCenterConnectionLayer.Tests
{
    public class PowerTests : IClassFixture<VCenterFixture>
    {
        private readonly Basics m_basics;

        public PowerTests(VCenterFixture vcenter)
        {
            m_basics = vcenter.Connect();
        }

        [Fact]
        public void PowersAVmOnAndOff()
        {
            var vm = new ManagedObjectReference { type = "VirtualMachine", Value = "vm-51" };
            Assert.True(m_basics.IsVmPoweredOff(vm));
            Assert.Throws<VMBasicsInvalidPowerException>(() => m_basics.VMSuspend(vm));

            m_basics.VMPowerOn(vm);
            Assert.True(m_basics.IsVmPoweredOn(vm));
            var runtime = m_basics.GetRuntimeInfoForVM(vm);
            Assert.Equal(VirtualMachinePowerState.poweredOn, runtime.powerState);
            Assert.Equal(m_basics.GetVmHost(vm).Value, runtime.host.Value);

            m_basics.VMPowerOff(vm);
            Assert.True(m_basics.IsVmPoweredOff(vm));
        }
    }
}
