/*
 * Runs a list of jobs concurrently with Parallel.ForEach and skips null entries. It returns OK
 * once every job has finished and schedules no children. The jobs run in no fixed order and on
 * several threads at once.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Ixdavan.Infra.Log;
using Ixdavan.Zalrolin.Reflection.Interfaces.Platform.Jobs;
using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces.Platform.Jobs;

namespace Ixdavan.Zalrolin.Reflection.Platform.Jobs
{
    public sealed  class ReflectionJobsParallelizer<TContext> : ReflectionJob<TContext>
        where TContext : class, IReflectionJobContext
    {
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        public ReflectionJobsParallelizer(string name, List<IReflectionJob> jobs, TContext context) : base(name, context)
        {            
            // Copies the list, so later changes to the caller's list do not affect this job. A
            // null list throws ArgumentNullException.
            m_jobList = new List<IReflectionJob>(jobs);
        }

        private readonly List<IReflectionJob> m_jobList;
        

        public override string GetDescription()
        {
            return $"{Name} Parallelizer {m_jobList.Count} jobs";
        }

        protected override IReflectionResult Run()
        {
            s_logger.Info("{0} Parallelizer {1} jobs sequence", Name, m_jobList.Count);

            Parallel.ForEach(m_jobList, job =>
            {
                if (job == null)
                    return;
              
                s_logger.Info("{0} about to execute {1}", Name, job.Name);
                // If Execute throws, Parallel.ForEach stops starting new jobs, waits for the
                // running ones and rethrows all their exceptions from Run as an
                // AggregateException.
                job.Execute();
            });

            return ReflectionResult.OK;;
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
