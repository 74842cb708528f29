/*
 * Sets up OAuth on the OWIN pipeline. It adds an external sign-in cookie and an authorization
 * server that issues tokens at /api/v2/token through the service's own server, refresh-token and
 * access-token providers. It then adds bearer authentication for later requests. Access tokens
 * live for Constant.AccessTokenTimeOutMinutes.
 */
using System;
using Microsoft.AspNet.Identity;
using Microsoft.Owin;
using Microsoft.Owin.Security.OAuth;
using Owin;
using IxsaVo.Rest.Core.BLL;
using IxsaVo.Rest.Service.Providers;
using IxsaVo.Rest.Core;

namespace IxsaVo.Rest.Service.Config
{
    public static class OAuthConfig
    {
        public static void Register(IAppBuilder app)
        {
            app.UseExternalSignInCookie(DefaultAuthenticationTypes.ExternalCookie);

            // If Param.Url is missing or is not an absolute URI, TryCreate fails and plain HTTP
            // stays disallowed.
            var oAuthServerOptions = new OAuthAuthorizationServerOptions()
            {
                // Tokens go over plain HTTP only when the service listens on this machine alone.
                AllowInsecureHttp = Uri.TryCreate(ServiceParamManager.Self.Param.Url, UriKind.Absolute, out var url) && url.IsLoopback,
                TokenEndpointPath = new PathString("/api/v2/token"),
                AccessTokenExpireTimeSpan = TimeSpan.FromMinutes(Constant.AccessTokenTimeOutMinutes),
                Provider = new CustomizedAuthorizationServerProvider(),
                RefreshTokenProvider = new CustomizedAuthenticationTokenProvider(),
                AccessTokenProvider = new CustomizedAccessTokenProvider()
            };
            app.UseOAuthAuthorizationServer(oAuthServerOptions);

            // Bearer authentication is registered after the token server, with default options.
            app.UseOAuthBearerAuthentication(new OAuthBearerAuthenticationOptions()); 
        }
    }
}
