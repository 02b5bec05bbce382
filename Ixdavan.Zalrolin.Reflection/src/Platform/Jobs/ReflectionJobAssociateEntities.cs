/*
 * A job that runs the association step on the context's reflection through
 * PlatformReflectionController.Associate and never produces children, whether it succeeds or
 * fails.
 */
namespace Ixdavan.Zalrolin.Reflection.Platform.Jobs
{
    using System;
    using Ixdavan.Infra.Log;
    using Ixdavan.Zalrolin.Reflection.Interfaces.Platform.Jobs;
    using Ixdavan.Zalrolin.Reflection.Platform;
    using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces.Platform.Jobs;


    public class ReflectionJobAssociateEntities<TContext> : ReflectionJob<TContext>
        where TContext : class, IReflectionJobContext
    {
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        public ReflectionJobAssociateEntities(TContext context) : base("link-entities", context)
        {
           
        }

        public override string GetDescription() => "link entities";

        protected override IReflectionResult Run()
        {
            s_logger.Info("{0} linking entities for collect: {1}", Name, Context.ID);
            try
            {
                return new PlatformReflectionController(Context.Reflection).Associate();
            }
            catch (Exception e)
            {
                // Because the exception is caught here, Execute records LinkEntitiesFailed with
                // the message instead of ErrorCode.UnKnown.
                return new ReflectionResult(ErrorCode.LinkEntitiesFailed, e.Message);
            }
        }

        protected override IReflectionJob[] CalculateChildrenWhenSuccess()
             => Array.Empty<IReflectionJob>();

        protected override IReflectionJob[] CalculateChildrenWhenFailed(IReflectionResult execResult)
            => Array.Empty<IReflectionJob>();
    }
}
