/*
 * Registers jobs and returns their info records, which can be listed together or looked up by job
 * id.
 */
using Ixdavan.Common;
using Ixdavan.Zalrolin.Reflection.Interfaces.Platform;
using Ixdavan.Zalrolin.Reflection.Interfaces.Platform.Jobs;

namespace Ixdavan.Zalrolin.Reflection.ReflectionInterfaces.Platform.Jobs
{
    public interface IReflectionJobsLogger
    {
        IReflectionJobInfo[] Infos { get; }
        IReflectionJobInfo Register(IReflectionJob job);
        IReflectionJobInfo this[long id] { get; }
    }
}
