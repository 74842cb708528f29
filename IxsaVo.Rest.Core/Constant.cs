/*
 * Timeouts read from the current settings on every access, so a later Load takes effect.
 */
using IxsaVo.Rest.Core.BLL;

namespace IxsaVo.Rest.Core
{
    public static class Constant
    {
        public static int AccessTokenTimeOutMinutes => ServiceParamManager.Self.Param.AccessTokenTimeOutMinutes;

        public static int TimeoutForThreadsAsSeconds => ServiceParamManager.Self.Param.TimeoutForThreadsAsSeconds;

        /// <summary>
        /// The default of 120 seconds gives 120000.
        /// </summary>
        public static int TimeoutForThreadsAsMilliSeconds => TimeoutForThreadsAsSeconds * 1000;
    }
}
