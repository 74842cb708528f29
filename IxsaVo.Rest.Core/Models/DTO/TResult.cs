using System;
using IxsaVo.Rest.Core.Helper;
using IxsaVo.Rest.Core.Models;

namespace IxsaVo.Rest.Core.Models.DTO
{
    /// <summary>
    /// The answer of every operation: its data, or the error code and the failure's message.
    /// </summary>
    public class TResult<T>
    {
        public bool IsSuccessful { get; set; } = true;
        public ErrorHelper.ErrorCode ErrorCode { get; set; }
        public string ErrorDesc { get; set; }
        public T Data { get; set; }

        public TResult()
        {
        }

        public TResult(T data)
        {
            Data = data;
        }

        /// <summary>
        /// The data of a request; the request's parameters are not part of the answer.
        /// </summary>
        public TResult(T data, RequestParamManager qpm) : this(data)
        {
        }

        public TResult(ErrorHelper.ErrorCode code, Exception ex = null)
        {
            ErrorCode = code;
            IsSuccessful = ErrorHelper.IsSuccess(code);
            ErrorDesc = ex?.Message ?? code.ToString();
        }
    }
}
