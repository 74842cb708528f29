using System;
using System.Collections.Generic;
using IxsaVo.Rest.Core.Helper;

namespace IxsaVo.Rest.Core.Models.DTO
{
    /// <summary>
    /// One page of a list, with the total count of the matching records.
    /// </summary>
    public class TSelectData<T> : TResult<List<T>>
    {
        public int TotalCount { get; set; }

        public TSelectData()
        {
        }

        public TSelectData(ErrorHelper.ErrorCode code, Exception ex) : base(code, ex)
        {
        }
    }
}
