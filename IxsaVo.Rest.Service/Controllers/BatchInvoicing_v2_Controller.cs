/*
 * Offers batch invoicing over HTTP. Post stores the request body as the "dto" task parameter. When
 * a transaction is open, it queues TopluFaturaBll.PostInternal into it; otherwise it runs that
 * method at once on the pool. The two GET routes serve the model definition and the service's
 * Swagger description.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using Newtonsoft.Json.Linq;
using Swashbuckle.Swagger.Annotations;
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
    /// Batch invoicing of delivery notes (TopluFaturaBll).
    /// </summary>
    public class BatchInvoicing_v2_Controller : BaseController
    {
        /// <summary>
        /// Seçeneklere uyan açık irsaliyeleri faturalaştırır; faturalaşanları döndürür.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/BatchInvoicing")]
        [ResponseType(typeof(TResult<BatchInvoicing>))]
        [ActionSwaggerDescription("Lojistik/Satış|Toplu Fatura|İşlemler")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Post(BatchInvoicing restRecord)
        {
            try
            {
                TaskParams tp = GetTaskParam;
                // The business class reads the body under the key "dto", so the name has to match.
                tp.Add("dto", restRecord);
                // In an open transaction the call is recorded as text: type name, method name and
                // result type name. Renaming TopluFaturaBll or PostInternal breaks this path
                // without a compile error.
                if (IsTransactionBegin)
                    return AddToTransaction(tp, "IxsaVo.Rest.Dorlevel.TopluFaturaBll,IxsaVo.Rest.Dorlevel", "PostInternal", "TResult<BatchInvoicing>");
                // Outside a transaction the business call runs on the pool, and its result becomes
                // the response.
                return RunOnPool(tp, p => new TopluFaturaBll(p).PostInternal());
            }
            catch (Exception exc)
            {
                // Exceptions raised while building or dispatching the task are handed to
                // ReturnInternalServerError.
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Swagger Dokümantasyonu için yardımcı descriptions
        /// </summary>
        [HttpGet]
        [Route("api/v2/definitions/BatchInvoicing")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Describe()
        {
            // The definition is built from the BatchInvoicing model type.
            return ReturnDefinition(typeof(BatchInvoicing));
        }

        /// <summary>
        /// Swagger Dokümantasyonu için yardımcı services
        /// </summary>
        [HttpGet]
        [Route("api/v2/services/BatchInvoicing")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetServiceSwagger()
        {
            // This route has no [Authorize] and builds its description with the unauthenticated
            // task parameters.
            return ReturnServiceDescription(() => SwaggerHelper.Self.GetServiceDescription("BatchInvoicing", "v2", GetUnAuthTaskParam));
        }
    }
}
