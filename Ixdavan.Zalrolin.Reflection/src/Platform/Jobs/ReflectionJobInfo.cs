/*
 * Records what is known about one job run. Id and Name are copied from the job at construction,
 * and the other properties are filled later by code in this assembly through their internal
 * setters.
 */
using System;
using System.Collections.Generic;
using Ixdavan.Zalrolin.Reflection.Interfaces.Platform.Jobs;
using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces.Platform.Jobs;

namespace Ixdavan.Zalrolin.Reflection.Platform.Jobs
{
    public sealed class ReflectionJobInfo : IReflectionJobInfo
    {
        public ReflectionJobInfo(IReflectionJob job)
        {
            Id = job.Id;
            Name = job.Name;
            // Starts empty, while Children, Result, StartAt and EndAt stay null until they are
            // set.
            ExecutedChildren = new List<long>();
        }

        public long Id { get; }

        public string Name { get; }

        public string Description { get; internal set; }

        public IReflectionResult Result { get; internal set; }

        public long[] Children { get; internal set; }

        public List<long> ExecutedChildren { get; }

        public DateTime? StartAt { get; internal set; }

        public DateTime? EndAt { get; internal set; }

        public int ThreadId { get; internal set; }
    }
}
