/*
 * Adds the OWIN CORS middleware based on service parameters. It uses either the library's
 * allow-all policy, or one fixed policy that allows any header and method, supports credentials,
 * and accepts only the configured origins. The policy is built once, and the resolver hands back
 * that same instance for every request.
 */
using System.Threading.Tasks;
using System.Web.Cors;
using Microsoft.Owin.Cors;
using IxsaVo.Rest.Core.BLL;
using IxsaVo.Rest.Utils;
using Owin;

namespace IxsaVo.Rest.Service.Config
{
    public static class CorsConfig
    {
        public static void Register(IAppBuilder app)
        {
            if (ServiceParamManager.Self.Param.CorsAllowAll)
			{
                app.UseCors(CorsOptions.AllowAll);
            }
            else
            {
                var policy = new CorsPolicy
                 {
                     AllowAnyHeader = true,
                     AllowAnyMethod = true,
                     SupportsCredentials = true
                 };

                // If no origins are configured, nothing is added and the policy's origin list
                // stays empty.
                if (ServiceParamManager.Self.Param.CorsAllowedOrigins.isAssigned())
                {
                    foreach (string origin in ServiceParamManager.Self.Param.CorsAllowedOrigins)
                        policy.Origins.Add(origin);
                }

                var corsOptions = new CorsOptions
                {
                    PolicyProvider = new CorsPolicyProvider
                    {
                        PolicyResolver = context => Task.FromResult(policy)
                    }
                };

                app.UseCors(corsOptions);
            }
        }
    }
}
