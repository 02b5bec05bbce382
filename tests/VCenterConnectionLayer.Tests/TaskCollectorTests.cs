using System;
using Vim25Api;
using Xunit;

namespace VCenterConnectionLayer.Tests
{
    public class TaskCollectorTests : IClassFixture<VCenterFixture>
    {
        private readonly Basics m_basics;

        public TaskCollectorTests(VCenterFixture vcenter)
        {
            m_basics = vcenter.Connect();
        }

        [Fact]
        public void CleansUpTheTasksThatACollectorReadsAndLogsThemAsEvents()
        {
            var vm = new ManagedObjectReference { type = "VirtualMachine", Value = "vm-53" };
            var task = m_basics.CreateTask("com.ixdavan.task.protect", vm, "Protecting").task;
            m_basics.RunTask(task);

            Assert.Equal(1, m_basics.CleanUpZalrolinTasks(info => info.descriptionId == "com.ixdavan.task.protect"));

            Assert.True(m_basics.GetTaskInfo(task).cancelled);
            Assert.Contains(m_basics.QueryEvents(TimeSpan.FromMinutes(10)), line => line.EndsWith(",administrator@vsphere.local,Task: Protecting"));
        }

        [Fact]
        public void QueriesEventsMoreTimesThanASessionMayHoldCollectors()
        {
            for (int i = 0; i < 33; i++)
            {
                Assert.NotEmpty(m_basics.QueryEvents(TimeSpan.FromMinutes(10)));
            }
        }

        [Fact]
        public void CleansUpTasksMoreTimesThanASessionMayHoldCollectors()
        {
            for (int i = 0; i < 33; i++)
            {
                m_basics.CleanUpZalrolinTasks(info => false);
            }
        }
    }
}
