/*
 * Contract for a business class that runs its work and answers a TResult of T.
 */
using IxsaVo.Rest.Core.Models.DTO;

namespace IxsaVo.Rest.Core.BLL
{
    public interface IBaseBll<T>
    {
        TResult<T> PostInternal();
    }
}
