/*
 * Holds the shared state for one reflection run. This is a fresh GUID and local timestamp, a job
 * log, the reflection being built, an optional clone of the previous reflection and a free Result
 * slot. The generic subclass adds abstract Data and Query accessors that concrete contexts must
 * supply.
 */
using System;
using Ixdavan.Infra.Log;
using Ixdavan.Zalrolin.Reflection.Interfaces.Platform;
using Ixdavan.Zalrolin.Reflection.Interfaces.Platform.Jobs;
using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces.Platform.Jobs;

namespace Ixdavan.Zalrolin.Reflection.Platform.Jobs
{
    public abstract class ReflectionJobContext : IReflectionJobContext
    {
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        protected ReflectionJobContext(IPlatformReflection prevReflection = null)
        {
            ID = Guid.NewGuid();
            TimeStamp = DateTime.Now;
            Jobs = new ReflectionJobsLogger();
            // Uses the first eight characters of the GUID string and the hhmmss format, which is a
            // 12-hour clock. A context created at 14:05:09 therefore ends in "#020509".
            DisplayName = string.Format(
                "ReflectionJobContext-{0}#{1:hhmmss}",
                ID.ToString().Substring(0, 8),
                TimeStamp);
            // The new reflection is built with the same ID and TimeStamp as the context that owns
            // it.
            Reflection = new PlatformReflection(ID, TimeStamp);
            if (prevReflection != null)
            {
                // A clone is stored, not the passed instance. With no previous reflection,
                // PrevReflection stays null.
                PrevReflection = prevReflection.Clone();
            }
        }

        public Guid ID { get; }
        public DateTime TimeStamp { get; }
        public string DisplayName { get; }

        public IReflectionJobsLogger Jobs { get; }
        public IPlatformReflection PrevReflection { get; set; }
        public IPlatformReflection Reflection { get; set; }
        public object Result { get; set; }
    }

    public abstract class ReflectionJobContext<TDataContext, TPlatformQuery> :
        ReflectionJobContext, IReflectionJobContext<TDataContext, TPlatformQuery>
        where TDataContext : IReflectionJobDataContext
        where TPlatformQuery : IPlatformQueryProxy
    {
        protected ReflectionJobContext(IPlatformReflection prevReflection = null)
            : base(prevReflection) { }
        public abstract TDataContext Data { get; }
        public abstract TPlatformQuery Query { get; }
    }
}
