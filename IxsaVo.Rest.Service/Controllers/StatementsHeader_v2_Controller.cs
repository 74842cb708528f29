/*
 * Serves vouchers with their lines on the version-2 StatementsHeader routes by handing each
 * request to a new DekomasBll built over the request's TaskParams. The actions add the trimmed
 * route id under "id" and the bound body under "dto" before choosing a path. Post, Put and Delete
 * register their DekomasBll method by name with AddToTransaction while IsTransactionBegin is true,
 * and otherwise run it through RunOnPool. NewNumber and the reads always run at once. Exceptions
 * escaping an action's try become a response through ReturnInternalServerError.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using Newtonsoft.Json.Linq;
using Swashbuckle.Swagger.Annotations;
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
    /// Vouchers (DekomasBll): reads through SQL, writes through the ERP's voucher object or the 64-bit
    /// helper service. A voucher's id is "SERI;NO".
    /// </summary>
    public class StatementsHeader_v2_Controller : BaseController
    {
        /// <summary>
        /// Dekontları kalemleriyle listeler.
        /// </summary>
        [HttpGet]
        [Authorize]
        [Route("api/v2/StatementsHeader")]
        [ResponseType(typeof(TSelectData<StatementsHeader>))]
        [ActionSwaggerDescription("Finans|Dekont|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get()
        {
            try
            {
                TaskParams tp = GetTaskParam;
                // Each call of the lambda builds a fresh DekomasBll, so no voucher state is kept
                // in the controller between requests.
                return RunOnPool(tp, p => new DekomasBll(p).GetInternal());
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Dekontu kalemleriyle getirir; id = SERI;NO.
        /// </summary>
        [HttpGet]
        [Authorize]
        [Route("api/v2/StatementsHeader/{*id}")]
        [ResponseType(typeof(TResult<StatementsHeader>))]
        [ActionSwaggerDescription("Finans|Dekont|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get(string id)
        {
            try
            {
                TaskParams tp = GetTaskParam;
                tp.Add("id", id.TrimEnd('/'));
                // The id is passed whole after trimming: "A;15/" becomes "A;15". This controller
                // never splits it at the semicolon, so the SERI and NO parts are read further on.
                return RunOnPool(tp, p => new DekomasBll(p).GetInternalById());
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Dekont ekler; Use64BitService ile 64-bit yardımcı servis üzerinden.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/StatementsHeader")]
        [ResponseType(typeof(TResult<StatementsHeader>))]
        [ActionSwaggerDescription("Finans|Dekont|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Post(StatementsHeader restRecord)
        {
            try
            {
                TaskParams tp = GetTaskParam;
                // The body is stored before the transaction check, so the registered call and the
                // direct call see the same "dto", null included.
                tp.Add("dto", restRecord);
                // The type string names DekomasBll in the IxsaVo.Rest.Dorlevel assembly and must
                // change along with the class or PostInternal, since the lambda below is not what
                // gets registered.
                if (IsTransactionBegin)
                    return AddToTransaction(tp, "IxsaVo.Rest.Dorlevel.DekomasBll,IxsaVo.Rest.Dorlevel", "PostInternal", "TResult<StatementsHeader>");
                return RunOnPool(tp, p => new DekomasBll(p).PostInternal());
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Dekontu günceller; gönderilmeyen kalemler silinir.
        /// </summary>
        [HttpPut]
        [Authorize]
        [Route("api/v2/StatementsHeader/{*id}")]
        [ResponseType(typeof(TResult<StatementsHeader>))]
        [ActionSwaggerDescription("Finans|Dekont|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Put(string id, StatementsHeader restRecord)
        {
            try
            {
                TaskParams tp = GetTaskParam;
                // Both "id" and "dto" are added before the branch; the route id and the body are
                // passed separately, and this action does not compare them.
                tp.Add("id", id.TrimEnd('/'));
                tp.Add("dto", restRecord);
                // Same registration as Post but naming PutInternal, with the result type name kept
                // in step with this action's ResponseType.
                if (IsTransactionBegin)
                    return AddToTransaction(tp, "IxsaVo.Rest.Dorlevel.DekomasBll,IxsaVo.Rest.Dorlevel", "PutInternal", "TResult<StatementsHeader>");
                return RunOnPool(tp, p => new DekomasBll(p).PutInternal());
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Dekontu siler; id = SERI;NO (SERI;NO;true ile 64-bit yardımcı servis üzerinden).
        /// </summary>
        [HttpDelete]
        [Authorize]
        [Route("api/v2/StatementsHeader/{*id}")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Finans|Dekont|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Delete(string id)
        {
            try
            {
                TaskParams tp = GetTaskParam;
                // Trimming removes only slashes, so "A;15;true/" becomes "A;15;true" and the third
                // part reaches DeleteInternal untouched.
                tp.Add("id", id.TrimEnd('/'));
                // The registered result type name is TResult<string>, matching this action's
                // ResponseType rather than the TResult<StatementsHeader> of Post and Put.
                if (IsTransactionBegin)
                    return AddToTransaction(tp, "IxsaVo.Rest.Dorlevel.DekomasBll,IxsaVo.Rest.Dorlevel", "DeleteInternal", "TResult<string>");
                return RunOnPool(tp, p => new DekomasBll(p).DeleteInternal());
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Serinin bir sonraki dekont numarasını verir.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/StatementsHeader/NewNumber")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Finans|Dekont|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage NewNumber(StatementsHeaderParam restParam)
        {
            try
            {
                TaskParams tp = GetTaskParam;
                tp.Add("dto", restParam);
                // NewNumber has no transaction branch and always goes to RunOnPool. POST on this
                // literal route does not clash with {*id}, which only GET, PUT and DELETE use. A
                // GET on the same path would reach Get(string id) with id "NewNumber".
                return RunOnPool(tp, p => new DekomasBll(p).NewNumber());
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
        [Route("api/v2/definitions/StatementsHeader")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Describe()
        {
            // There is no try block and no Authorize attribute here; the definition is built from
            // the StatementsHeader type, and any exception is left to Web API.
            return ReturnDefinition(typeof(StatementsHeader));
        }

        /// <summary>
        /// Swagger Dokümantasyonu için yardımcı services
        /// </summary>
        [HttpGet]
        [Route("api/v2/services/StatementsHeader")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetServiceSwagger()
        {
            // The lambda runs only when ReturnServiceDescription calls it. "StatementsHeader" and
            // "v2" select the description, which is read with GetUnAuthTaskParam.
            return ReturnServiceDescription(() => SwaggerHelper.Self.GetServiceDescription("StatementsHeader", "v2", GetUnAuthTaskParam));
        }
    }
}
