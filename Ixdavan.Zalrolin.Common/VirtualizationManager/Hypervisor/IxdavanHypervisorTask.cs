using System;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.Hypervisor
{
    /// <summary>
    /// A task the product started on the hypervisor, by the hypervisor's task id.
    /// </summary>
    public class IxdavanHypervisorTask
    {
        public IxdavanHypervisorTask(string taskId, DateTime createdTimeUtc)
        {
            TaskId = taskId;
            CreatedTimeUtc = createdTimeUtc;
        }

        public string TaskId { get; private set; }

        public DateTime CreatedTimeUtc { get; private set; }
    }
}
