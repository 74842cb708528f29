using System;
using System.Collections.Generic;
using IxsaVo.Rest.Core.Helper;
using IxsaVo.Rest.Core.Models;

namespace IxsaVo.Rest.Core.Models.DTO
{
    /// <summary>
    /// One page of a list, with the total count of the matching records.
    /// </summary>
    public class TSelectData<T> : TResult<List<T>>
    {
        public int TotalCount { get; set; }
        public int? Limit { get; set; }
        public int? Offset { get; set; }

        public TSelectData()
        {
        }

        public TSelectData(List<T> list, RequestParamManager qpm, int totalCount) : base(list)
        {
            TotalCount = totalCount;
            Limit = qpm?.Limit;
            Offset = qpm?.Offset;
        }

        public TSelectData(ErrorHelper.ErrorCode code, Exception ex) : base(code, ex)
        {
        }
    }
}
