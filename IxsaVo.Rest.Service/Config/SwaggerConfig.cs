/*
 * Turns on Swashbuckle for the Web API configuration and declares each entry of SwaggerVersions as
 * a documented API version. Each action is assigned to a version by its route. The EnableSwagger
 * callback stores the SwaggerDocsConfig it is given in the static field. The remaining calls in
 * Register then configure that stored instance, adding the vendor-extension document filter and
 * the parameter operation filter.
 */
using System;
using System.Reflection;
using System.Web.Http.Description;
using Swashbuckle.Application;
using Swashbuckle.Swagger;
using System.Web.Http;
using IxsaVo.Rest.Core.BLL;
using IxsaVo.Rest.Service.Helper.Extensions;

namespace IxsaVo.Rest.Service.Config
{
    public class SwaggerConfig
    {
        public static SwaggerDocsConfig SwaggerDocsConfig = new SwaggerDocsConfig();
		/// <summary>
		/// Each entry serves both as a version name in the docs and as the "api/{version}/" path
		/// segment matched in ResolveVersionSupportByRouteConstraint.
		/// </summary>
		public static string[] SwaggerVersions = new string[] { "v2" };

        public static void Register(HttpConfiguration configuration)
        {
            configuration.EnableSwagger(c => SwaggerDocsConfig = c);

            foreach (var swVersion in SwaggerVersions)
                SwaggerDocsConfig.SingleApiVersion(swVersion, "IxsaVo Rest Service " + swVersion);

            SwaggerDocsConfig.MultipleApiVersions(
                (apiDesc, targetApiVersion) => ResolveVersionSupportByRouteConstraint(apiDesc, targetApiVersion),
                vc =>
                {
                    foreach (var swVersion in SwaggerVersions)
                        vc.Version(swVersion, "IxsaVo Rest Service " + swVersion);
                });

            //metadata desteği
            SwaggerDocsConfig.DocumentFilter<ApplyDocumentVendorExtensions>();

            //filtre acıklamaları
            SwaggerDocsConfig.OperationFilter<ApplyParametersExtension>();
        }

        /// <summary>
        /// An action belongs to a version when its description ID contains "api/{version}/". For
        /// example, with target "v2", an ID such as "GETapi/v2/WorkFlow" matches, while
        /// "GETapi/v3/WorkFlow" does not.
        /// </summary>
        public static bool ResolveVersionSupportByRouteConstraint(ApiDescription apiDesc, string targetApiVersion)
        {
            return apiDesc.ID.Contains(string.Format("api/{0}/", targetApiVersion));
        }
    }
}
