using System.Threading;
using Amib.Threading;
using IxsaVo.Rest.Core.Models.OAuth;

namespace IxsaVo.Rest.Core.BLL
{
    /// <summary>
    /// Runs a request's ERP work on the pool, counted on the caller's login while it runs.
    /// </summary>
    public class ThreadPoolManager
    {
        public static ThreadPoolManager Self { get; } = new ThreadPoolManager();

        private readonly SmartThreadPool pool = new SmartThreadPool();

        /// <summary>
        /// Queues the work. Unless parallel, the works of one login run one at a time, since its ERP
        /// kernel serves one call at a time.
        /// </summary>
        public IWorkItemResult QueueWorkItem(WorkItemCallback callback, object state, JLogin jLogin, bool parallel)
        {
            return pool.QueueWorkItem(s =>
            {
                if (jLogin == null)
                    return callback(s);
                Interlocked.Increment(ref jLogin.BeginEndRequestCount);
                try
                {
                    if (parallel)
                        return callback(s);
                    lock (jLogin)
                        return callback(s);
                }
                finally
                {
                    Interlocked.Decrement(ref jLogin.BeginEndRequestCount);
                }
            }, state);
        }
    }
}
