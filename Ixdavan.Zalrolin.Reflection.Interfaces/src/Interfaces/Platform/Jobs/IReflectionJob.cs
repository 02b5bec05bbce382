/*
 * A numbered, named job that runs through Execute and exposes its recorded info, its description
 * and its context; the generic form adds a strongly typed Context.
 */
using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces.Platform.Jobs;

namespace Ixdavan.Zalrolin.Reflection.Interfaces.Platform.Jobs
{
    public interface IReflectionJob
    {
        long Id { get; }
        string Name { get; }
        IReflectionJobInfo Info { get; }

        IReflectionJobContext GetContext();

        string GetDescription();

        void Execute();
    }

    public interface IReflectionJob<out TContext> : IReflectionJob where TContext : IReflectionJobContext
    {
        TContext Context { get; }
    }
}
