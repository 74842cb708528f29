/*
 * OWIN startup. It sets the data protection provider first, then registers CORS and OAuth
 * middleware, and finally builds the Web API configuration with its routes and swagger and mounts
 * it.
 */
using System.Web.Http;
using Microsoft.Owin.Security.DataProtection;
using Owin;
using IxsaVo.Rest.Service.Config;
using IxsaVo.Rest.Service.Helper;
using IxsaVo.Rest.Service.Providers;

namespace IxsaVo.Rest.Service
{
    public class Startup
    {
        public void Configuration(IAppBuilder app)
        {
            // OWIN's default data protector needs DPAPI, which Mono lacks.
            app.SetDataProtectionProvider(new ProtectedDataProvider());

            CorsConfig.Register(app);
            OAuthConfig.Register(app);

            var config = new HttpConfiguration();
            WebApiConfig.Register(config);
            SwaggerConfig.Register(config);
            // SwaggerHelper builds its documents from this same configuration, so it receives it
            // before UseWebApi starts the pipeline.
            SwaggerHelper.Self.Configuration = config;
            app.UseWebApi(config);
        }
    }
}
