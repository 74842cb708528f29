using System;
using IxsaVo.Rest.Core.Helper;
using IxsaVo.Rest.Core.Models.DTO;
using LicenceServer;

namespace IxsaVo.Rest.Dorlevel
{
    /// <summary>
    /// Operations that need no login.
    /// </summary>
    public class PublicBll
    {
        /// <summary>
        /// Asks the licence server about the key; a refusal comes back as an unsuccessful result
        /// carrying the server's message.
        /// </summary>
        public TResult<string> GetLicInfo(string keyInfo)
        {
            try
            {
                return new TResult<string>(LicenceServerClient.GetLicInfo(keyInfo));
            }
            catch (Exception ex)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.ERROR_GENERAL, ex);
            }
        }
    }
}
