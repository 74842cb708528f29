/*
 * Defines the result codes the service reports and which of them count as success.
 * General_NoError, Transaction_Opered and RecordAddedToTransaction report no failure; IsSuccess
 * treats every other code as a failure.
 */
namespace IxsaVo.Rest.Core.Helper
{
    public static class ErrorHelper
    {
        public enum ErrorCode
        {
            /// <summary>
            /// Zero is the value an unset ErrorCode holds, so a result whose code was never
            /// assigned reads as no error.
            /// </summary>
            General_NoError = 0,
            Transaction_Opered,
            RecordAddedToTransaction,
            Exception,
            UnknownErrorMessage,
            Unidentified_Error,
            ErrorOn_RUN,
            UNKNOWN_EXCEPTION,
            ERROR_GENERAL,
            ERROR_QUERY_EXECUTION,
            METHOD_NOT_SUPPORTED
        }

        /// <summary>
        /// The codes that report no failure.
        /// </summary>
        public static bool IsSuccess(ErrorCode code)
        {
            return code == ErrorCode.General_NoError || code == ErrorCode.Transaction_Opered || code == ErrorCode.RecordAddedToTransaction;
        }
    }
}
