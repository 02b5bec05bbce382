/*
 * Runs one unit of reflection work as a job that registers itself with its context, records timing
 * and outcome on its info record, and then runs the child jobs it produces. Execute calls the
 * subclass's Run and picks children through CalculateChildrenWhenSuccess or
 * CalculateChildrenWhenFailed depending on the result. Any exception becomes a result with no
 * children. Result and child ids are stored before the children run one after another on the same
 * thread, and children are skipped when the stored error code counts as critical.
 */
namespace Ixdavan.Zalrolin.Reflection.Platform.Jobs
{
    using System;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using Ixdavan.Infra.Log;
    using Ixdavan.Zalrolin.Reflection.Interfaces.Platform.Jobs;
    using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces.Platform.Jobs;

    /// <inheritdoc />
    public abstract class ReflectionJob<TContext> : IReflectionJob<TContext>
        where TContext : class, IReflectionJobContext
    {
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Each closed generic type has its own copy of a static field, so every TContext gets a
        /// separate counter; the first Interlocked.Add returns 1001.
        /// </summary>
        private static long s_jobIdFactory = 1000L;
        private readonly ReflectionJobInfo m_info;

        protected ReflectionJob(string name, TContext context)
        {
            Context = context;
            Id = Interlocked.Add(ref s_jobIdFactory, 1L);
            // Example: a context ID whose string starts "abcdef12", Id 1001 and name "x" give
            // "[ReflectionJob,abcdef12#01001!x]"; Substring throws if the ID string is shorter
            // than 8 characters.
            Name = FormattableStringFactory.Create("[ReflectionJob,{0}#{1:00000}!{2}]",
                    context.ID.ToString().Substring(0, 8), Id, name)
                .ToString();
            // This runs in the base constructor, before any derived constructor body, and the cast
            // throws unless Register returns a ReflectionJobInfo.
            m_info = (ReflectionJobInfo)Context.Jobs.Register(this);
        }

        /// <inheritdoc />
        public long Id { get; }

        /// <inheritdoc />
        public string Name { get; }

        /// <inheritdoc />
        public IReflectionJobInfo Info => m_info;

        /// <inheritdoc />
        public TContext Context { get; }

        /// <inheritdoc />
        public IReflectionJobContext GetContext() => Context;

        /// <inheritdoc />
        public void Execute()
        {
            m_info.StartAt = DateTime.Now;
            m_info.Description = GetDescription();
            m_info.ThreadId = Thread.CurrentThread.ManagedThreadId;
            s_logger.Info("{0} start at {1:HH:mm:ss.ttt}", Name, m_info.StartAt);

            // Every path through the try and catch blocks assigns p before the finally block reads
            // it.
            ReflectionJobProduct p = default;
            try
            {
                IReflectionResult r = Run();
                IReflectionJob[] c = CalculateChildren(r);

                p = new ReflectionJobProduct(r, c);
            }
            catch (PlatformReflectionException e)
            {
                // A PlatformReflectionException keeps its own error code and message; any other
                // exception is reported as ErrorCode.UnKnown. Both leave the job with no children.
                p = new ReflectionJobProduct(new ReflectionResult(e.Error, e.Message),
                    Array.Empty<IReflectionJob>());
            }
            catch (Exception e)
            {
                p = new ReflectionJobProduct(new ReflectionResult(ErrorCode.UnKnown, e.Message),
                    Array.Empty<IReflectionJob>());
            }
            finally
            {
                // OnError receives every result, including successful ones.
                OnError(p.Result);
                m_info.Result = p.Result;
                // Child ids are recorded before any child runs, so Info lists the planned children
                // even if execution is later aborted.
                m_info.Children = p.Children.Select(x => x.Id).ToArray();
                s_logger.Info("{0} executed with product {1}", Name, p);
            }

            // This call sits outside the try, so an exception thrown by a child's Execute leaves
            // this method and EndAt is not set.
            TryExecuteChildren(p);
            m_info.EndAt = DateTime.Now;
            s_logger.Info("{0} done at {1:HH:mm:ss.ttt}", Name, m_info.EndAt);
        }

        /// <inheritdoc />
        public abstract string GetDescription();

        protected virtual void OnError(IReflectionResult result)
        {
        }

        protected abstract IReflectionResult Run();

        protected abstract IReflectionJob[] CalculateChildrenWhenSuccess();

        protected abstract IReflectionJob[] CalculateChildrenWhenFailed(IReflectionResult execResult);

        /// <summary>
        /// Logs and rethrows, so Execute's general catch replaces even a successful Run result with
        /// UnKnown and drops all children.
        /// </summary>
        private IReflectionJob[] CalculateChildren(IReflectionResult execResult)
        {
            IReflectionJob[] result;
            try
            {
                result = DoCalculateChildren(execResult);
            }
            catch (Exception e)
            {
                s_logger.Error("{0}, fail calculate children. reason = {1}", Name, e.Message);
                throw;
            }

            return result;
        }

        private IReflectionJob[] DoCalculateChildren(IReflectionResult execResult)
        {
            // Success() chooses the branch; the failed branch also gets the result so it can build
            // recovery jobs from it.
            IReflectionJob[] result = execResult.Success()
                ? CalculateChildrenWhenSuccess()
                : CalculateChildrenWhenFailed(execResult);

            if (result.Length != 0)
            {
                s_logger.Info("{0} calculate {1} children, error={2}", Name, result.Length, execResult);
            }

            return result;
        }

        private void TryExecuteChildren(ReflectionJobProduct result)
        {
            // Codes that are not Success and sort at or below UnKnown in the enum count as
            // critical. Codes after UnKnown still let children run. Any caught exception ends up
            // here as UnKnown and blocks the children.
            bool hasError = Info.Result.ErrorCode != ErrorCode.Success
                            && Info.Result.ErrorCode <= ErrorCode.UnKnown;

            if (hasError)
            {
                s_logger.Error("{0} abort children execution with critical error: {1}", Name, Info.Description);
            }
            else
            {
                ExecuteChildren(result.Children);
            }
        }

        /// <summary>
        /// Runs children in array order. Each id is added to ExecutedChildren before its Execute,
        /// so a child that throws is still listed as executed.
        /// </summary>
        private void ExecuteChildren(IReflectionJob[] children)
        {
            if (children == null || children.Length == 0)
            {
                return;
            }

            for (int i = 0; i < children.Length; i++)
            {
                IReflectionJob job = children[i];
                s_logger.Info("{0} progressing ({1}/{2})", Name, i + 1, children.Length);
                Info.ExecutedChildren.Add(job.Id);
                job.Execute();
            }
        }
    }
}
