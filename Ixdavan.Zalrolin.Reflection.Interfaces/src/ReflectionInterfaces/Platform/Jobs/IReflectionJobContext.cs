/*
 * Shared state for one reflection job run: its id, timestamp and display name, the jobs logger,
 * the previous and current reflections, and an untyped result slot.
 */
using System;
using Ixdavan.Zalrolin.Reflection.Interfaces.Platform;
using Ixdavan.Zalrolin.Reflection.Interfaces.Platform.Jobs;

namespace Ixdavan.Zalrolin.Reflection.ReflectionInterfaces.Platform.Jobs
{
    public interface IReflectionJobContext
    {
        Guid ID { get; }
        DateTime TimeStamp { get; }
        string DisplayName { get; }
        IReflectionJobsLogger Jobs { get; }
        IPlatformReflection PrevReflection { get; set; }
        IPlatformReflection Reflection { get; }

        // interface holder for result
        object Result { get; set; }
    }
}
