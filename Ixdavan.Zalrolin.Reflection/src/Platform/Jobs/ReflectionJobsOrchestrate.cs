/*
 * Runs a fixed list of jobs one after another on the calling thread, in the order of the array
 * given to the constructor. It does not look at how each job ends, returns OK once all have run,
 * and schedules no children of its own.
 */
using System.Collections.Generic;
using Ixdavan.Infra.Log;
using Ixdavan.Zalrolin.Reflection.Interfaces.Platform.Jobs;
using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces.Platform.Jobs;

namespace Ixdavan.Zalrolin.Reflection.Platform.Jobs
{
    public class ReflectionJobsOrchestrate<TContext> : ReflectionJob<TContext> where TContext: class, IReflectionJobContext
    {
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        public ReflectionJobsOrchestrate(string name, IReflectionJob[] jobs, TContext context) : base(name, context)
        {            
            // A null array makes the Queue constructor throw ArgumentNullException.
            m_jobsQueue = new Queue<IReflectionJob>(jobs);
        }

        private Queue<IReflectionJob> m_jobsQueue;

        public override string GetDescription()
        {
            // Reads the live queue, so once Run has emptied it the description reports 0 jobs.
            return string.Format("{0} orchestrate {1} jobs", Name, m_jobsQueue.Count);
        }

        protected override IReflectionResult Run()
        {
            s_logger.Info("{0} orchestrating {1} jobs sequence", Name, m_jobsQueue.Count);

            while (m_jobsQueue.Count > 0)
            {
                IReflectionJob currentJob =m_jobsQueue.Dequeue();
                s_logger.Info("{0} about to execute {1}", Name, currentJob.Name);
                // An exception from Execute leaves Run at once, and the remaining jobs stay
                // queued.
                currentJob.Execute();
            }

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
