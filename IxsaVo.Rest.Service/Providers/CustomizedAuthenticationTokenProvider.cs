using System;
using Microsoft.Owin.Security.Infrastructure;
using IxsaVo.Rest.Core.BLL;
using IxsaVo.Rest.Core.Helper;
using IxsaVo.Rest.Core.Models.OAuth;

namespace IxsaVo.Rest.Service.Providers
{
    /// <summary>
    /// Refresh tokens. A refresh token is the protected ticket itself, valid for a day; the login
    /// keeps the hash of the last one issued, so that an older one is refused at the refresh grant.
    /// </summary>
    public class CustomizedAuthenticationTokenProvider : AuthenticationTokenProvider
    {
        public override void Create(AuthenticationTokenCreateContext context)
        {
            var issued = DateTime.UtcNow;
            var properties = context.Ticket.Properties;
            var accessTokenTimes = new[] { properties.IssuedUtc, properties.ExpiresUtc };
            properties.IssuedUtc = issued;
            properties.ExpiresUtc = issued.AddDays(1);
            var token = context.SerializeTicket();
            properties.IssuedUtc = accessTokenTimes[0];
            properties.ExpiresUtc = accessTokenTimes[1];

            var jLogin = new JLogin();
            jLogin.DeSerialize(context.Ticket.Properties.Dictionary["jlogin"]);
            OAuthManager.Self.UpdateRefreshToken(jLogin, new RefreshTokenInfo { Id = CF.GetHash(token), IssuedUtc = issued, ExpiresUtc = issued.AddDays(1) });

            context.SetToken(token);
        }

        public override void Receive(AuthenticationTokenReceiveContext context)
        {
            context.DeserializeTicket(context.Token);
        }
    }
}
