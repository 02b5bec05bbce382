/*
 * Defines the job that completes the current reflection from the previous one. Run builds a
 * resiliency controller over Context.Reflection and Context.PrevReflection and returns the result
 * of its Apply. The job adds no follow-up jobs on success or on failure.
 */
using Ixdavan.Infra.Log;
using Ixdavan.Zalrolin.Reflection.Interfaces.Platform;
using Ixdavan.Zalrolin.Reflection.Interfaces.Platform.Jobs;
using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces.Platform.Jobs;

namespace Ixdavan.Zalrolin.Reflection.Platform.Jobs
{
    public class ReflectionJobLastKnown<TContext> : ReflectionJob<TContext>
        where TContext : class, IReflectionJobContext
    {
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        public ReflectionJobLastKnown(TContext context) : base("complete-lastknown-entities", context)
        {
            
        }

        public override string GetDescription()
        {
            return "complete lastknown entities";
        }

        protected override IReflectionResult Run()
        {
            s_logger.Info("{0} complete last known entities", Name);
            IPlatformReflectionResiliency controller = GetResiliencyController();
            return controller.Apply();
        }

        /// <summary>
        /// Virtual so that a subclass can supply another controller. PrevReflection is passed as it
        /// is, which is null when the context was built without a previous reflection.
        /// </summary>
        public virtual IPlatformReflectionResiliency GetResiliencyController()
        {
            return new PlatformReflectionResiliency(Context.Reflection, Context.PrevReflection);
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
