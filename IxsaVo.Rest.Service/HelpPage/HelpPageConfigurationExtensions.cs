/*
 * Lets startup code swap in its own documentation provider by replacing the service registered for
 * IDocumentationProvider on a Web API configuration.
 */
using System.Web.Http;
using System.Web.Http.Description;

namespace IxsaVo.Rest.Service.HelpPage
{
    public static class HelpPageConfigurationExtensions
    {
        public static void SetDocumentationProvider(this HttpConfiguration config, IDocumentationProvider documentationProvider)
        {
            config.Services.Replace(typeof(IDocumentationProvider), documentationProvider);
        }
    }
}
