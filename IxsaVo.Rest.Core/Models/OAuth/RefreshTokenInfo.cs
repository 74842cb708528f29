using System;

namespace IxsaVo.Rest.Core.Models.OAuth
{
    /// <summary>
    /// The refresh token last issued to a login: its hash and its lifetime.
    /// </summary>
    public class RefreshTokenInfo
    {
        public string Id { get; set; }
        public DateTime IssuedUtc { get; set; }
        public DateTime ExpiresUtc { get; set; }
    }
}
