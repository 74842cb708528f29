// Stand-in for SmartThreadPool (namespace Amib.Threading), which the registry does not serve. It
// holds only the members this project calls and hands the work on to .NET's thread pool. It is
// written from this project's calls, not from the library.
using System;
using System.Threading.Tasks;

namespace Amib.Threading
{
    public delegate object WorkItemCallback(object state);

    public interface IWorkItemResult<TResult>
    {
        /// <summary>
        /// Waits for the work item; its exception is thrown as a WorkItemResultException.
        /// </summary>
        TResult GetResult();

        /// <summary>
        /// As GetResult, but throws WorkItemTimeoutException when the item has not ended in time.
        /// </summary>
        TResult GetResult(int millisecondsTimeout, bool exitContext);
    }

    public interface IWorkItemResult : IWorkItemResult<object>
    {
    }

    public class WorkItemTimeoutException : Exception
    {
        public WorkItemTimeoutException(string message) : base(message)
        {
        }
    }

    public class WorkItemResultException : Exception
    {
        public WorkItemResultException(string message, Exception inner) : base(message, inner)
        {
        }
    }

    public class SmartThreadPool
    {
        public IWorkItemResult QueueWorkItem(WorkItemCallback callback, object state)
        {
            return new WorkItemResult(Task.Run(() => callback(state)));
        }

        private class WorkItemResult : IWorkItemResult
        {
            private readonly Task<object> task;

            public WorkItemResult(Task<object> task)
            {
                this.task = task;
            }

            public object GetResult()
            {
                return GetResult(-1, false);
            }

            public object GetResult(int millisecondsTimeout, bool exitContext)
            {
                try
                {
                    if (!task.Wait(millisecondsTimeout))
                        throw new WorkItemTimeoutException($"Work item did not end in {millisecondsTimeout} ms.");
                }
                catch (AggregateException ex)
                {
                    throw new WorkItemResultException(ex.InnerException.Message, ex.InnerException);
                }
                return task.Result;
            }
        }
    }
}
