/*
 * Runs T-SQL against the company database through QueryBll on four authorised routes. GET and POST
 * on Queries call QueryBll's own execution methods, and GET and POST on Queries/NetRS call its
 * NetRS methods. The GET actions pass GetTaskParam's parameters on unchanged. The POST actions add
 * the bound QueryParam under "dto". No action here checks IsTransactionBegin, so every query goes
 * to RunOnPool at once, even while a transaction is open.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using Newtonsoft.Json.Linq;
using Swashbuckle.Swagger.Annotations;
using System.Collections.Generic;
using IxsaVo.Rest.Client.Model.Custom;
using IxsaVo.Rest.Client.Model.IxsaVo;
using IxsaVo.Rest.Core.Base;
using IxsaVo.Rest.Core.Models;
using IxsaVo.Rest.Core.Models.DTO;
using IxsaVo.Rest.Dorlevel;
using IxsaVo.Rest.Service.Helper;
using IxsaVo.Rest.Service.Helper.Extensions;

namespace IxsaVo.Rest.Service.Controllers
{
    /// <summary>
    /// T-SQL queries on the company database (QueryBll), directly or through the ERP's NetRS.
    /// </summary>
    public class Queries_v2_Controller : BaseController
    {
        /// <summary>
        /// T-SQL sorgusunu (tsql) çalıştırır; customParam=GENERATE_SELECT_QUERY ile sayfalar.
        /// </summary>
        [HttpGet]
        [Authorize]
        [Route("api/v2/Queries")]
        [ResponseType(typeof(TResult<List<JObject>>))]
        [ActionSwaggerDescription("Genel|Sorgu|İşlemler")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get()
        {
            try
            {
                TaskParams tp = GetTaskParam;
                // A new QueryBll is built over the parameters on each call; nothing is added to
                // tp, so GetInternal works only from what GetTaskParam supplies.
                return RunOnPool(tp, p => new QueryBll(p).GetInternal());
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Parametreli T-SQL sorgusunu çalıştırır.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/Queries")]
        [ResponseType(typeof(TResult<List<JObject>>))]
        [ActionSwaggerDescription("Genel|Sorgu|İşlemler")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Post(QueryParam restParam)
        {
            try
            {
                TaskParams tp = GetTaskParam;
                tp.Add("dto", restParam);
                // The QueryParam body goes in under "dto", the same key the record controllers use
                // for their bodies; a request without a body stores null there.
                return RunOnPool(tp, p => new QueryBll(p).PostInternal());
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// T-SQL sorgusunu (tsql) NetRS ile çalıştırır.
        /// </summary>
        [HttpGet]
        [Authorize]
        [Route("api/v2/Queries/NetRS")]
        [ResponseType(typeof(TResult<List<JObject>>))]
        [ActionSwaggerDescription("Genel|Sorgu|İşlemler")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetNetRS()
        {
            try
            {
                TaskParams tp = GetTaskParam;
                // Queries/NetRS is a literal route separate from Queries, so the two GET actions
                // never compete for a request; they differ only in the QueryBll method called.
                return RunOnPool(tp, p => new QueryBll(p).NetRS());
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Parametreli T-SQL sorgusunu NetRS ile çalıştırır.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/Queries/NetRS")]
        [ResponseType(typeof(TResult<List<JObject>>))]
        [ActionSwaggerDescription("Genel|Sorgu|İşlemler")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage PostNetRS(QueryParam restParam)
        {
            try
            {
                TaskParams tp = GetTaskParam;
                tp.Add("dto", restParam);
                // Same as Post except that PostNetRS is called, so both POST routes accept the
                // same QueryParam body under the same key.
                return RunOnPool(tp, p => new QueryBll(p).PostNetRS());
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Swagger Dokümantasyonu için yardımcı descriptions
        /// </summary>
        [HttpGet]
        [Route("api/v2/definitions/Queries")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Describe()
        {
            // Documents QueryParam, the request body type, because results are declared only as
            // lists of JObject with no fixed shape.
            return ReturnDefinition(typeof(QueryParam));
        }

        /// <summary>
        /// Swagger Dokümantasyonu için yardımcı services
        /// </summary>
        [HttpGet]
        [Route("api/v2/services/Queries")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetServiceSwagger()
        {
            // The lambda runs only when ReturnServiceDescription calls it; "Queries" and "v2"
            // select the description, read with GetUnAuthTaskParam on a route without Authorize.
            return ReturnServiceDescription(() => SwaggerHelper.Self.GetServiceDescription("Queries", "v2", GetUnAuthTaskParam));
        }
    }
}
