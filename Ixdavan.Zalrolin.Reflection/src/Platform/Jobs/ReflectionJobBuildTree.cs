/*
 * Defines a job fixed to the name "build-tree" that leaves the real work to a subclass's BuildTree
 * and never schedules follow-up jobs. Run logs, calls BuildTree and turns any exception into a
 * result, so failures reach the caller as values rather than as thrown errors.
 */
using System;
using System.Runtime.CompilerServices;
using Ixdavan.Infra.Log;
using Ixdavan.Zalrolin.Reflection.Interfaces.Platform.Jobs;
using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces.Platform.Jobs;

namespace Ixdavan.Zalrolin.Reflection.Platform.Jobs
{
    public abstract class ReflectionJobBuildTree<TContext> : ReflectionJob<TContext>
        where TContext : class, IReflectionJobContext
    {
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        protected abstract IReflectionResult BuildTree();

        protected ReflectionJobBuildTree(TContext context)
            : base("build-tree", context)
        {
        }

        public override string GetDescription() => "build-tree";

        protected override IReflectionResult Run()
        {
            s_logger.Info("{0} build reflection tree", Name);
            try
            {
                return BuildTree();
            }
            catch (Exception e)
            {
                // Only the exception message is kept. The code is BuildTreeException, which
                // IsCritical in ReflectionResult does not count as critical.
                return new ReflectionResult(ErrorCode.BuildTreeException, e.Message);
            }
        }

        protected override IReflectionJob[] CalculateChildrenWhenSuccess()
        {
            return new IReflectionJob[0];
        }

        protected override IReflectionJob[] CalculateChildrenWhenFailed(IReflectionResult execResult)
        {
            return new IReflectionJob[0];
        }
    }
}
