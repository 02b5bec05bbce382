/*
 * Keeps the record of jobs in a run. ReflectionJobProduct pairs a job result with the child jobs
 * it spawns. ReflectionJobsLogger registers one ReflectionJobInfo per job and keeps it both in
 * registration order and by Id, with both collections guarded by one lock on the list.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Ixdavan.Zalrolin.Reflection.Interfaces.Platform.Jobs;
using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces.Platform.Jobs;

namespace Ixdavan.Zalrolin.Reflection.Platform.Jobs
{
    public class ReflectionJobProduct
    {
        public readonly IReflectionResult Result;
        public readonly IReflectionJob[] Children;

        public ReflectionJobProduct(IReflectionResult result, params IReflectionJob[] children)
        {
            Result = result;
            // Only an explicit null array needs this, because a call with no children already gets
            // an empty params array. ToString then prints, for example, "result:Success,
            // children:2".
            Children = children ?? new IReflectionJob[0];
        }

        public override string ToString()
        {
            return string.Format("result:{0}, children:{1}", Result,Children.Length);
        }

    }
    public class ReflectionJobsLogger : IReflectionJobsLogger
    {
        public ReflectionJobsLogger()
        {
            m_jobs = new List<ReflectionJobInfo>();
            m_jobsLookup = new Dictionary<long, ReflectionJobInfo>();
        }

        private readonly List<ReflectionJobInfo> m_jobs;
        private readonly Dictionary<long, ReflectionJobInfo> m_jobsLookup;

        public IReflectionJobInfo[] Infos
        {
            get
            {
                lock (m_jobs)
                {
                    // Returns a copy, so callers can iterate it while other threads keep
                    // registering jobs.
                    return m_jobs.ToArray();
                }
            }
        }

        public IReflectionJobInfo Register(IReflectionJob job)
        {
            lock (m_jobs)
            {
                ReflectionJobInfo res = new ReflectionJobInfo(job);
                m_jobs.Add(res);
                // A duplicate Id makes Dictionary.Add throw ArgumentException after the list has
                // already taken the new info.
                m_jobsLookup.Add(job.Id, res);
                return res;
            }
        }


        public IReflectionJobInfo this[long id]
        {
            get
            {
                lock (m_jobs)
                {
                    // An unknown id yields null rather than an exception.
                    if (!m_jobsLookup.ContainsKey(id))
                        return null;
                    return m_jobsLookup[id];
                }                
            }
        }
    }

}
