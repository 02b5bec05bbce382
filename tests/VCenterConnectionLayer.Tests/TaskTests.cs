using Vim25Api;
using Xunit;

namespace VCenterConnectionLayer.Tests
{
    public class TaskTests : IClassFixture<VCenterFixture>
    {
        private readonly Basics m_basics;

        public TaskTests(VCenterFixture vcenter)
        {
            m_basics = vcenter.Connect();
        }

        [Fact]
        public void RunsATaskThroughItsStatesToItsResult()
        {
            var vm = new ManagedObjectReference { type = "VirtualMachine", Value = "vm-53" };
            var task = m_basics.CreateTask("com.ixdavan.task.protect", vm, "Protecting").task;

            m_basics.RunTask(task);
            m_basics.UpdateTaskProgress(task, 40, "Copying disks");
            var running = m_basics.GetTaskInfo(task);
            Assert.Equal(TaskInfoState.running, running.state);
            Assert.Equal(40, running.progress);
            Assert.Equal("Copying disks", running.description.message);
            Assert.Contains(m_basics.GetAllVmRunningTasks(vm), t => t.Value == task.Value);

            m_basics.CompleteTask(task, false);
            var failed = m_basics.GetTaskInfo(task);
            Assert.Equal(TaskInfoState.error, failed.state);
            Assert.Equal("Error", Assert.IsType<GenericVmConfigFault>(failed.error.fault).reason);
            Assert.Equal("app01", failed.entityName);
        }
    }
}
