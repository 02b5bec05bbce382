using System.Linq;
using Vim25Api;
using Xunit;

namespace VCenterConnectionLayer.Tests
{
    public class UpdatesTests : IClassFixture<VCenterFixture>
    {
        private readonly Basics m_basics;

        public UpdatesTests(VCenterFixture vcenter)
        {
            m_basics = vcenter.Connect();
        }

        [Fact]
        public void SeesAVmPowerOnThroughWaitForUpdates()
        {
            var vm = new ManagedObjectReference { type = "VirtualMachine", Value = "vm-51" };
            var collector = m_basics.GetOrCreatePropertyCollector();
            m_basics.CreateFilter(collector, new PropertyFilterSpec
            {
                propSet = new[] { new PropertySpec { type = "VirtualMachine", pathSet = new[] { "runtime.powerState" } } },
                objectSet = new[] { new ObjectSpec { obj = vm } }
            }, true);

            var first = m_basics.WaitForUpdates(collector, "");
            Assert.Equal(VirtualMachinePowerState.poweredOff, first.filterSet.Single().objectSet.Single().changeSet.Single().val);

            m_basics.VMPowerOn(vm);

            var update = m_basics.WaitForUpdates(collector, first.version).filterSet.Single().objectSet.Single();
            Assert.Equal(ObjectUpdateKind.modify, update.kind);
            Assert.Equal(VirtualMachinePowerState.poweredOn, update.changeSet.Single().val);
            m_basics.DestroyPropertyCollectorIfPossible(collector);
        }
    }
}
