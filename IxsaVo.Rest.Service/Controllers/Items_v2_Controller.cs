/*
 * Serves stock item cards on the version-2 Items routes by handing each request to a StokBll built
 * over the request's TaskParams. Each data action first reads GetTaskParam. It then adds the route
 * id, with trailing slashes trimmed, under "id" and any body under "dto", and only after that
 * chooses a path, so both paths get the same entries. Post, Put and Delete check
 * IsTransactionBegin. When it is true they register the StokBll method by type and method name
 * with AddToTransaction instead of calling RunOnPool. Exceptions raised in an action's try block
 * become a response through ReturnInternalServerError.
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
    /// Stock items (StokBll): reads through SQL, writes through the ERP's stock object.
    /// </summary>
    public class Items_v2_Controller : BaseController
    {
        /// <summary>
        /// Stok kartlarını listeler; customParam=GETITEMBALANCE ile bakiyeleriyle.
        /// </summary>
        [HttpGet]
        [Authorize]
        [Route("api/v2/Items")]
        [ResponseType(typeof(TSelectData<Items>))]
        [ActionSwaggerDescription("Lojistik/Satış|Stok|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get()
        {
            try
            {
                TaskParams tp = GetTaskParam;
                // RunOnPool gets the parameters and a lambda that builds a new StokBll from the
                // parameters it is given, so this controller keeps no business object between
                // requests.
                return RunOnPool(tp, p => new StokBll(p).GetInternal());
            }
            catch (Exception exc)
            {
                // Catches whatever escapes the try, for example an exception from reading
                // GetTaskParam, and turns it into a response through ReturnInternalServerError.
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Stok kartlarının temel bilgilerini listeler.
        /// </summary>
        [HttpGet]
        [Authorize]
        [Route("api/v2/Items/PrimInfo")]
        [ResponseType(typeof(TSelectData<ItemsPrimInfo>))]
        [ActionSwaggerDescription("Lojistik/Satış|Stok|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetPrimInfo()
        {
            // Web API attribute routing ranks the literal segment PrimInfo ahead of the catch-all
            // {*id}, so GET api/v2/Items/PrimInfo reaches this action, not Get(string id).
            try
            {
                TaskParams tp = GetTaskParam;
                return RunOnPool(tp, p => new StokBll(p).GetItemPrimInfo());
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Stok kartını getirir.
        /// </summary>
        [HttpGet]
        [Authorize]
        [Route("api/v2/Items/{*id}")]
        [ResponseType(typeof(TResult<Items>))]
        [ActionSwaggerDescription("Lojistik/Satış|Stok|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get(string id)
        {
            try
            {
                TaskParams tp = GetTaskParam;
                // The {*id} catch-all can capture slashes, so only trailing ones are removed:
                // "A100/" and "A100//" both become "A100", while "A/100" stays as it is. A null id
                // would throw here, inside the try.
                tp.Add("id", id.TrimEnd('/'));
                return RunOnPool(tp, p => new StokBll(p).GetInternalById());
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Stok kartı ekler.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/Items")]
        [ResponseType(typeof(TResult<Items>))]
        [ActionSwaggerDescription("Lojistik/Satış|Stok|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Post(Items restRecord)
        {
            try
            {
                TaskParams tp = GetTaskParam;
                // The bound body is stored under "dto" unchanged, null included, so any check on
                // it happens after this point.
                tp.Add("dto", restRecord);
                // In an open transaction the call is not run here. AddToTransaction gets the
                // assembly-qualified type name, the method name and the result type name as
                // strings. These name the same StokBll and PostInternal as the lambda below, so
                // renaming the class or the method means changing these strings as well.
                if (IsTransactionBegin)
                    return AddToTransaction(tp, "IxsaVo.Rest.Dorlevel.StokBll,IxsaVo.Rest.Dorlevel", "PostInternal", "TResult<Items>");
                return RunOnPool(tp, p => new StokBll(p).PostInternal());
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Stok kartını günceller.
        /// </summary>
        [HttpPut]
        [Authorize]
        [Route("api/v2/Items/{*id}")]
        [ResponseType(typeof(TResult<Items>))]
        [ActionSwaggerDescription("Lojistik/Satış|Stok|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Put(string id, Items restRecord)
        {
            try
            {
                TaskParams tp = GetTaskParam;
                tp.Add("id", id.TrimEnd('/'));
                tp.Add("dto", restRecord);
                // Same transaction branch as in Post, naming PutInternal; tp already holds both
                // "id" and "dto" when it is handed to AddToTransaction.
                if (IsTransactionBegin)
                    return AddToTransaction(tp, "IxsaVo.Rest.Dorlevel.StokBll,IxsaVo.Rest.Dorlevel", "PutInternal", "TResult<Items>");
                return RunOnPool(tp, p => new StokBll(p).PutInternal());
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// PATCH desteklenmez.
        /// </summary>
        [HttpPatch]
        [Authorize]
        [Route("api/v2/Items/{*id}")]
        [ResponseType(typeof(TResult<Items>))]
        [ActionSwaggerDescription("Lojistik/Satış|Stok|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Patch(string id, Items restRecord)
        {
            try
            {
                TaskParams tp = GetTaskParam;
                // Only "id" is added and there is no IsTransactionBegin check, so PatchInternal
                // goes to RunOnPool even while a transaction is open.
                tp.Add("id", id.TrimEnd('/'));
                return RunOnPool(tp, p => new StokBll(p).PatchInternal());
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Stok kartını siler.
        /// </summary>
        [HttpDelete]
        [Authorize]
        [Route("api/v2/Items/{*id}")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Lojistik/Satış|Stok|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Delete(string id)
        {
            try
            {
                TaskParams tp = GetTaskParam;
                tp.Add("id", id.TrimEnd('/'));
                // The registered result type name is TResult<string>, matching this action's
                // ResponseType, not the TResult<Items> used by Post and Put.
                if (IsTransactionBegin)
                    return AddToTransaction(tp, "IxsaVo.Rest.Dorlevel.StokBll,IxsaVo.Rest.Dorlevel", "DeleteInternal", "TResult<string>");
                return RunOnPool(tp, p => new StokBll(p).DeleteInternal());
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
        [Route("api/v2/definitions/Items")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Describe()
        {
            // There is no try block and no Authorize attribute here; the definition is built from
            // the Items type, and any exception is left to Web API.
            return ReturnDefinition(typeof(Items));
        }

        /// <summary>
        /// Swagger Dokümantasyonu için yardımcı services
        /// </summary>
        [HttpGet]
        [Route("api/v2/services/Items")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetServiceSwagger()
        {
            // The lambda is passed unevaluated, so GetServiceDescription runs only when
            // ReturnServiceDescription calls it. It reads GetUnAuthTaskParam rather than
            // GetTaskParam, and the route carries no Authorize attribute.
            return ReturnServiceDescription(() => SwaggerHelper.Self.GetServiceDescription("Items", "v2", GetUnAuthTaskParam));
        }
    }
}
