/*
 * Declares a generic job over a context, an entity type and that entity's identifier type. TEntity
 * must be a reference type implementing IPlatformEntity<TIdentifier>, and TIdentifier must
 * implement IIdentifier. The class is not abstract, and its constructor passes the given name and
 * context straight to ReflectionJob, with nothing stored of its own.
 */
using System;
using Ixdavan.Common;
using Ixdavan.Zalrolin.Reflection.Interfaces.Platform;
using Ixdavan.Zalrolin.Reflection.Interfaces.Platform.Jobs;
using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces.Platform.Jobs;

namespace Ixdavan.Zalrolin.Reflection.Platform.Jobs
{
    public class ReflectionJobEntityBuilder<TContext, TEntity, TIdentifier> : ReflectionJob<TContext>
        where TContext : class, IReflectionJobContext
        where TEntity : class, IPlatformEntity<TIdentifier>
        where TIdentifier: IIdentifier
    {
        public ReflectionJobEntityBuilder(string name, TContext context) : base(name, context)
        {
        }

        public override string GetDescription()
        {
            throw new NotImplementedException();
        }

        protected override IReflectionResult Run()
        {
            throw new NotImplementedException();
        }

        protected override IReflectionJob[] CalculateChildrenWhenSuccess()
        {
            throw new NotImplementedException();
        }

        protected override IReflectionJob[] CalculateChildrenWhenFailed(IReflectionResult execResult)
        {
            throw new NotImplementedException();
        }
    }
}
