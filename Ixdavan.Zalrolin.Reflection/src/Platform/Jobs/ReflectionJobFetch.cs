/*
 * Runs a two-step job: the subclass's Fetch gets data, and then UpdateContext writes it into the
 * context, but only if Fetch succeeded. Each step is wrapped so that an exception is logged and
 * becomes a FailedFetch result. Run returns whatever result the last step that ran produced.
 */
using System;
using Ixdavan.Infra.Log;
using Ixdavan.Zalrolin.Reflection.Interfaces.Platform.Jobs;
using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces.Platform.Jobs;

namespace Ixdavan.Zalrolin.Reflection.Platform.Jobs
{
    public abstract class ReflectionJobFetch<TContext> : ReflectionJob<TContext>
        where TContext : class, IReflectionJobContext
    {
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        protected ReflectionJobFetch(string name, TContext context) : base(name, context)
        {
        }

        /// <summary>
        /// Carries the result from TryFetch into the success check and then into TryUpdateContext,
        /// which overwrites it. It lives on the instance, so it keeps the last run's value between
        /// calls.
        /// </summary>
        private IReflectionResult m_result;

        protected override IReflectionResult Run()
        {
            TryFetch();

            if (m_result.Success())
            {
                TryUpdateContext();
            }

            return m_result;
        }

        private void TryFetch()
        {
            try
            {
                m_result = Fetch();
            }
            catch (Exception ex)
            {
                s_logger.Error(ex, "{0} fetch failed. reason={1}", Name, ex.Message);
                m_result = new ReflectionResult(ErrorCode.FailedFetch, ex.Message);
            }
        }

        protected abstract IReflectionResult Fetch();

        private void TryUpdateContext()
        {
            try
            {
                m_result = UpdateContext();
            }
            catch (Exception ex)
            {
                s_logger.Error(ex, "{0} update context failed. reason={1}", Name, ex.Message);
                // A failure in UpdateContext also reports FailedFetch, so callers can tell the two
                // steps apart only by Description, not by code.
                m_result = new ReflectionResult(ErrorCode.FailedFetch, ex.Message);
            }
        }

        protected abstract IReflectionResult UpdateContext();
    }
}
