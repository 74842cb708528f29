/*
 * Configures Web API routing, help-page documentation, JSON date output and optional message
 * logging. Attribute routes are always mapped, but the conventional api/v2/{controller}/{id} route
 * is added only when Swagger is not activated. The XML documentation file is read from
 * Data/RestHelpDocument.XML. That path sits under the cached EXEPATH value, or under "." when
 * nothing is cached. Any failure while setting the documentation provider is logged and
 * registration carries on.
 */
using System;
using System.Linq;
using System.Net.Http.Formatting;
using System.Web.Http;
using IxsaVo.Rest.Core.Helper;
using IxsaVo.Rest.Service.Helper;
using IxsaVo.Rest.Service.Handlers;
using IxsaVo.Rest.Service.HelpPage;
using IxsaVo.Rest.Service.Helper.Extensions;
using IxsaVo.Rest.Core.BLL;
using IxsaVo.Rest.Utils;
using IxsaVo.Rest.Core.Models;

namespace IxsaVo.Rest.Service.Config
{
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            config.MapHttpAttributeRoutes();

            if (!ServiceParamManager.Self.Param.IsSwaggerActivated)
            {
                config.Routes.MapHttpRoute(
                     name: "DefaultApi",
                     routeTemplate: "api/v2/{controller}/{id}",
                     defaults: new { id = RouteParameter.Optional }
                 );
            }

            try
            {
				var exeDirectory = ServiceParamManager.Self.CustomCache.Get("EXEPATH");

                config.SetDocumentationProvider(new IxsaVo.Rest.Service.HelpPage.XmlDocumentationProvider((exeDirectory != null ? Convert.ToString(exeDirectory) : ".") + "/Data/RestHelpDocument.XML"));
            }
            catch (Exception ex)
            {
                LogMe.Add(ex, "RestHelpDocument.XML : XmlDocumentationProvider hatası.");
            }

            // Every date written by the first JSON formatter uses this pattern, which has no time
            // zone part. First() throws if no JSON formatter is registered.
            config.Formatters.OfType<JsonMediaTypeFormatter>().First().SerializerSettings.DateFormatString = "yyyy-MM-dd HH:mm:ss";

            // The logging handler sees every request and response only when LogIn_OutData is set.
            if (ServiceParamManager.Self.Param.LogIn_OutData)
               config.MessageHandlers.Add(new MessageLoggingHandler());
        }
    }
}
