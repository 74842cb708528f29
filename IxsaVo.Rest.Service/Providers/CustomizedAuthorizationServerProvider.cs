/*
 * Issues OAuth tokens for a password-style grant, backed by a per-user session cached in
 * OAuthManager. GrantResourceOwnerCredentials reads the form into a JLogin. Under one static lock
 * it reuses or replaces the cached session, or logs in anew. It then copies the user key, branch,
 * database and serialized JLogin into both claims and ticket properties. Those properties are read
 * back later: TokenEndpoint echoes them to the client, TokenEndpointResponse records the issued
 * access token on the session, and GrantRefreshToken rebuilds the JLogin to check the presented
 * refresh token against the cached one.
 */
using Microsoft.Owin.Security;
using System;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;
using Microsoft.Owin.Security.OAuth;
using IxsaVo.Rest.Core;
using IxsaVo.Rest.Core.Models.OAuth;
using IxsaVo.Rest.Utils;
using System.Collections.Generic;
using IxsaVo.Rest.Core.BLL;
using IxsaVo.Rest.Core.Helper;
using IxsaVo.Rest.Client.Model.Custom;
using System.Threading;

namespace IxsaVo.Rest.Service.Providers
{
    public class CustomizedAuthorizationServerProvider : OAuthAuthorizationServerProvider
    {
        /// <summary>
        /// Static, so it is shared by every instance and request; only one credential grant at a
        /// time can check, dispose or create a cached session.
        /// </summary>
        static object lockObject = new object();

        public override Task ValidateClientAuthentication(OAuthValidateClientAuthenticationContext context)
        {
            // Every client is accepted without any client id or secret check; the grant handlers
            // below decide whether a token is issued.
            context.Validated();
            return Task.FromResult<object>(null);
        }

        public override async Task GrantResourceOwnerCredentials(OAuthGrantResourceOwnerCredentialsContext context)
        {
            var form = await context.Request.ReadFormAsync();
            var jLogin = form.ConvertToJLogin(context);

            try
            {
                lock (lockObject)
                {
                    //override for idm, keep only the last branch & company info
                    if (jLogin != null && jLogin.DbName.isNotAssigned() && jLogin.IDMUserId.isAssigned())
                    {
                        // When the form named no database but did give an IDM user id, the
                        // database and branch are taken from that user's last recorded session; if
                        // none is found, both stay as sent.
                        DorlevelRegistryLastSessionInfo info = ServiceManager.Self.GetIdmUserLastSessionInfo(jLogin.IDMUserId);

                        if (info != null)
                        {
                            jLogin.DbName = info.Sirket;
                            jLogin.BranchCode = info.SubeKodu;
                        }
                    }

                    LogMe.Add("Access Token Request =>" + jLogin.GetLimitedData());
                    // Returns the session already cached for this login, or an unassigned value
                    // when none is held.
                    var accessLogin = OAuthManager.Self.CachedData(jLogin, saveToFile: true);

                    // With ExistingLoginCreateNewKernel on, an existing session is discarded so
                    // that a fresh login follows below. If requests are still in flight after the
                    // one-second wait, the exception aborts the grant with login_error instead.
                    if (ServiceParamManager.Self.Param.ExistingLoginCreateNewKernel && accessLogin.isAssigned())
                    {
                        //before destroy existing login wait for 1 sec
                        Thread.Sleep(1000);

                        //check again for Async Methods
                        if (accessLogin.BeginEndRequestCount > 0)
                        {
                            throw new Exception("Aktif istek varken yeni kernel oluşturulamaz ");
                        }

                        // Setting accessLogin to null inside the delegate sends the code below
                        // into the fresh-login branch.
                        CommonExtention.SafeCall(() =>
                       {
                           accessLogin.Dispose();
                           accessLogin = null;
                           OAuthManager.Self.Remove(jLogin);
                       });
                    }

                    if (accessLogin.isNotAssigned())
                    {
                        LogMe.Add($"Login -> {jLogin.GetLimitedData()}");
                        // A failed login answers invalid_grant with the manager's error text and
                        // returns before any ticket is built.
                        var result = OAuthManager.Self.LogIn(jLogin);

                        if (!result.IsSuccessful)
                        {
                            LogMe.Add($"Error: {result.ErrorDesc} > Login : {jLogin.GetLimitedData()} ", LogType.Error);
                            context.SetError("invalid_grant", result.ErrorDesc);
                            return;
                        }
                        else if (jLogin.DbName.isNotAssigned())
                        {
                            // A database still unknown at this point is taken from the login
                            // result, so the dbname claim and property are filled.
                            jLogin.DbName = result.Data.DbName;
                        }
                    }
                    else
                    {
                        // Only a hash of the existing access token is logged.
                        LogMe.Add($"Access Token Request => Access Token Exist, Set As Logged In. AccessToken = {CF.GetHash(accessLogin.AccessToken)} ");
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception raised under the lock, including the active-request one above,
                // becomes a login_error response, and no ticket is issued.
                LogMe.Add(e, $"Login Error on Access Token Request => {jLogin.GetLimitedData()} | Error > {e.Message}");
                context.SetError("login_error", e.Message);
                e.AddErrortoList();
                return;
            }

            // Claims and ticket properties carry the same values. The properties are what
            // TokenEndpoint, TokenEndpointResponse and GrantRefreshToken look up by key, so these
            // key names must match those lookups.
            var identity = new ClaimsIdentity(context.Options.AuthenticationType);
            identity.AddClaim(new Claim("sub", JLogin.GetDorlevelUserKeyInfo(jLogin.DorlevelUser, jLogin.IDMUserId)));
            identity.AddClaim(new Claim("role", "user"));
            identity.AddClaim(new Claim("branchcode", jLogin.BranchCode.ToString()));
            identity.AddClaim(new Claim("dbname", jLogin.DbName));
            // Whatever JLogin.ToString() yields goes into the token; TokenEndpoint clears the two
            // password fields only in the copy it sends back to the client.
            identity.AddClaim(new Claim("jlogin", jLogin.ToString()));
            identity.AddClaim(new Claim("dbtype", ((int)jLogin.DbType).ToString()));
            context.Validated(identity);

            // A null client id is stored as an empty string.
            var props = new AuthenticationProperties(new Dictionary<string, string>
                {
                    {
                        "as:client_id", (context.ClientId == null) ? string.Empty : context.ClientId
                    },
                    {
                        "username", JLogin.GetDorlevelUserKeyInfo(jLogin.DorlevelUser,jLogin.IDMUserId)
                    },
                    {
                        "branchcode", jLogin.BranchCode.ToString()
                    },
                    {
                        "dbname", jLogin.DbName
                    },
                    {
                        "jlogin", jLogin.ToString()
                    },
                    {
                        "dbtype", ((int)jLogin.DbType).ToString()
                    }
                });

            var ticket = new AuthenticationTicket(identity, props);
            // Validating with the full ticket makes the properties travel with the token,
            // alongside the identity.
            context.Validated(ticket);
        }

        public override async Task GrantRefreshToken(OAuthGrantRefreshTokenContext context)
        {
            // The dictionary indexer throws if a key is absent; tickets built by
            // GrantResourceOwnerCredentials set all four of these keys.
            var originalUserName = context.Ticket.Properties.Dictionary["username"];
            var originalBranchCode = context.Ticket.Properties.Dictionary["branchcode"];
            var originalDbName = context.Ticket.Properties.Dictionary["dbname"];
            var jloginJson = context.Ticket.Properties.Dictionary["jlogin"];

            var form = await context.Request.ReadFormAsync();

            LogMe.Add($"Refresh Token Request => RefreshToken : {CF.GetHash(form["refresh_token"].ToString())} , UserName : {originalUserName} , BranchCode : {originalBranchCode} , DBName : {originalDbName}", LogType.Error);

            JLogin jlogin = new JLogin();
            jlogin.DeSerialize(jloginJson);

            //check if refresh token is issued by the clientId
            if (OAuthManager.Self.CachedData(jlogin)?.RefreshTokenInfo?.Id != CF.GetHash(form["refresh_token"].ToString()))
            {
                LogMe.Add($"Refresh Token Request => Invalid RefreshToken. RefreshToken : {CF.GetHash(form["refresh_token"].ToString())} , UserName : {originalUserName} , BranchCode : {originalBranchCode} , DBName : {originalDbName}", LogType.Error);
                // The hash of the presented refresh token is compared with the id stored on the
                // cached session for the same login; on a mismatch the grant ends with
                // invalid_clientId.
                context.SetError("invalid_clientId", "Refresh token is issued to a different clientId.");
                return;
            }

            // The new identity copies the old claims. Any earlier newClaim is removed before one
            // is added, so repeated refreshes keep exactly one.
            var newIdentity = new ClaimsIdentity(context.Ticket.Identity);

            var newClaim = newIdentity.Claims.Where(c => c.Type == "newClaim").FirstOrDefault();
            if (newClaim != null)
            {
                newIdentity.RemoveClaim(newClaim);
            }

            newIdentity.AddClaim(new Claim("newClaim", "newValue"));

            // The original properties are kept, so the username, branch, database and JLogin carry
            // over into the refreshed token.
            var newTicket = new AuthenticationTicket(newIdentity, context.Ticket.Properties);
            context.Validated(newTicket);
        }

        public override Task ValidateAuthorizeRequest(OAuthValidateAuthorizeRequestContext context)
        {
            // Adds nothing; the base behaviour applies unchanged.
            return base.ValidateAuthorizeRequest(context);
        }

        public override Task TokenEndpoint(OAuthTokenEndpointContext context)
        {
            // Every ticket property becomes an extra field in the token response. The jlogin entry
            // is rebuilt with DorlevelPassword and DbPassword set to null before it is added.
            foreach (KeyValuePair<string, string> property in context.Properties.Dictionary)
            {
                if (property.Key == "jlogin")
                {
                    JLogin jlogin = new JLogin();
                    jlogin.DeSerialize(property.Value);
                    jlogin.DorlevelPassword = null;
                    jlogin.DbPassword = null;

                    context.AdditionalResponseParameters.Add(property.Key, jlogin.ToString());
                }
                else
                {
                    context.AdditionalResponseParameters.Add(property.Key, property.Value);
                }
            }

            return Task.FromResult<object>(null);
        }

        public override Task TokenEndpointResponse(OAuthTokenEndpointResponseContext context)
        {
            // Looks up username, branchcode, dbname and jlogin by key; both grant paths supply all
            // of them.
            LogMe.Add($"Access Token Request => Access Token Created. RefreshToken : {CF.GetHash(context.AccessToken)} , UserName : {context.Properties.Dictionary["username"].ToString()} , BranchCode : {context.Properties.Dictionary["branchcode"].ToString()} , DBName : {context.Properties.Dictionary["dbname"].ToString()}", LogType.Error);

            var jLogin = new JLogin();
            jLogin.DeSerialize(context.Properties.Dictionary["jlogin"].ToString());

            // Records the newly issued access token on the cached session for this login.
            OAuthManager.Self.UpdateAccessToken(jLogin, context.AccessToken);

            // The thread timeout constant is sent to the client as a response header.
            var additionalResponseParams = new[] { Constant.TimeoutForThreadsAsSeconds.ToString() };

            context.Response.Headers.Add("TimeoutForThreadsAsSeconds", additionalResponseParams);

            return Task.FromResult<object>(null);
        }
    }
}
