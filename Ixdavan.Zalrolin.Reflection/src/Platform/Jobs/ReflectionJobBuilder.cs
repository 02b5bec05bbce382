/*
 * Base for jobs that build one platform entity and add it to the context's reflection. Run calls
 * DoCollect, which calls the subclass's Build. If Build throws or returns null, it falls back to
 * GetEmptyEntity tagged with a CollectEntityFailed error. The entity is added in either case, and
 * its LastError, when not Success, becomes the job's result.
 */
namespace Ixdavan.Zalrolin.Reflection.Platform.Jobs
{
    using System;
    using Ixdavan.Infra.Log;
    using Ixdavan.Zalrolin.Reflection.Interfaces.Platform;
    using Ixdavan.Zalrolin.Reflection.Interfaces.Platform.Jobs;
    using Ixdavan.Zalrolin.Reflection.Platform;
    using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces.Platform.Jobs;
    using Logger = Ixdavan.Infra.Log.Logger;

    public abstract class ReflectionJobBuilder<TContext, TEntity> : ReflectionJob<TContext>
        where TContext : class, IReflectionJobContext
        where TEntity : class, IPlatformEntity
    {
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        protected ReflectionJobBuilder(string name, TContext context) : base(name, context)
        {
           
        }

        protected override IReflectionResult Run()
        {
            var controller = new PlatformReflectionController(Context.Reflection);
            TEntity entity = DoCollect();

            // Added even when it is the empty fallback, so a failed build still leaves an entry in
            // the reflection.
            controller.Add(entity);
            s_logger.Info("{0} collect entity {1} (total entities={2})",
                Name, entity.Symbol, Context.Reflection.Count);

            IPlatformEntityError lastError = entity.LastError;
            if (lastError != null && lastError.ErrorCode != ErrorCode.Success)
            {
                s_logger.Error("{0} collect entity {1} with error={2}, reason={3}",
                    Name, entity.Symbol, lastError.ErrorCode, lastError.Description);
                // The entity's error object is returned directly as the job result, so its code
                // decides whether Execute runs children.
                return lastError;
            }
            
            return ReflectionResult.OK;
        }

        public abstract TEntity Build();

        private TEntity DoCollect()
        {
            TEntity r;
            r = default(TEntity);
            try
            {
                r = Build();
                // A null product is turned into an exception so it takes the same fallback path.
                // The catch then replaces the NullInformationObject code with CollectEntityFailed,
                // keeping only the "null product" message.
                if (r == null) throw new PlatformReflectionException(ErrorCode.NullInformationObject, "null product");
            }
            catch (Exception e)
            {
                var lerror = new PlatformEntityError(ErrorCode.CollectEntityFailed, e.Message, Context.TimeStamp);
                // Nothing here catches a failure from GetEmptyEntity. If it throws, the exception
                // reaches Execute and becomes ErrorCode.UnKnown.
                r = GetEmptyEntity();
                r.LastError = lerror;
            }

            return r;
        }

        public abstract TEntity GetEmptyEntity();
    }
}
