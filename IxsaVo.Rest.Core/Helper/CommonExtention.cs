using System;
using System.Collections.Generic;

namespace IxsaVo.Rest.Core.Helper
{
    public static class CommonExtention
    {
        /// <summary>
        /// The last errors of the service, newest last.
        /// </summary>
        public static readonly List<Exception> ErrorList = new List<Exception>();

        /// <summary>
        /// Runs the action; a failure is logged, not thrown.
        /// </summary>
        public static void SafeCall(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                LogMe.Add(ex, "SafeCall");
            }
        }

        public static void AddErrortoList(this Exception ex)
        {
            lock (ErrorList)
            {
                ErrorList.Add(ex);
                if (ErrorList.Count > 100)
                    ErrorList.RemoveAt(0);
            }
        }
    }
}
