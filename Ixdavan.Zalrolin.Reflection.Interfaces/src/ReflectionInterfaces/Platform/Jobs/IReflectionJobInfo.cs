/*
 * Records one job's run: its identity, description and result, child job ids and which of them
 * executed, start and end times, and thread id.
 */
using System;
using System.Collections.Generic;

namespace Ixdavan.Zalrolin.Reflection.ReflectionInterfaces.Platform.Jobs
{
    public interface IReflectionJobInfo
    {
        long Id { get; }
        string Name { get; }
        string Description { get; }
        IReflectionResult Result { get; }
        long[] Children { get; }
        List<long> ExecutedChildren { get; }
        DateTime? StartAt { get; }
        DateTime? EndAt { get; }
        int ThreadId { get; }
    }
}
