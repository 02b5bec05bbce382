/*
 * Adds a typed data context and a typed platform query proxy to a job context; covariance lets
 * contexts with derived types fill base-typed variables.
 */
using Ixdavan.Zalrolin.Reflection.Interfaces.Platform;
using Ixdavan.Zalrolin.Reflection.Interfaces.Platform.Jobs;

namespace Ixdavan.Zalrolin.Reflection.ReflectionInterfaces.Platform.Jobs
{
    public interface IReflectionJobContext<out TDataContext, out TPlatformQuery> : IReflectionJobContext where TDataContext : IReflectionJobDataContext where TPlatformQuery : IPlatformQueryProxy
    {
        TDataContext Data { get; }
        TPlatformQuery Query { get; }
    }
}
