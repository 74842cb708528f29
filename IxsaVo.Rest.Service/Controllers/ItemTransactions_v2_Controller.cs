/*
 * Maps the item-transaction REST routes onto StokHareketBll. Each action builds task parameters,
 * adds "id", "dto" or both as the business class expects, and runs the matching Internal method on
 * the pool. When a transaction is open, POST, PUT and DELETE are queued by their string names
 * instead, while both data GETs always run at once. The two routes without [Authorize] serve the
 * model definition and the Swagger description.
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
    /// Stock movements (StokHareketBll): the list through SQL, the rest through the ERP's movement object.
    /// </summary>
    public class ItemTransactions_v2_Controller : BaseController
    {
        /// <summary>
        /// Stok hareketlerini listeler.
        /// </summary>
        [HttpGet]
        [Authorize]
        [Route("api/v2/ItemTransactions")]
        [ResponseType(typeof(TSelectData<ItemTransactions>))]
        [ActionSwaggerDescription("Lojistik/Satış|Stok Hareket|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get()
        {
            try
            {
                TaskParams tp = GetTaskParam;
                // The list adds no id or dto, and a read is never queued into a transaction.
                return RunOnPool(tp, p => new StokHareketBll(p).GetInternal());
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Stok hareketini getirir.
        /// </summary>
        [HttpGet]
        [Authorize]
        [Route("api/v2/ItemTransactions/{*id}")]
        [ResponseType(typeof(TResult<ItemTransactions>))]
        [ActionSwaggerDescription("Lojistik/Satış|Stok Hareket|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get(string id)
        {
            try
            {
                TaskParams tp = GetTaskParam;
                // The {*id} route takes the rest of the path, slashes included; TrimEnd drops
                // trailing slashes, so "ABC/12/" becomes "ABC/12".
                tp.Add("id", id.TrimEnd('/'));
                // A single read runs at once, even inside a transaction.
                return RunOnPool(tp, p => new StokHareketBll(p).GetInternalById());
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Stok hareketi ekler.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/ItemTransactions")]
        [ResponseType(typeof(TResult<ItemTransactions>))]
        [ActionSwaggerDescription("Lojistik/Satış|Stok Hareket|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Post(ItemTransactions restRecord)
        {
            try
            {
                TaskParams tp = GetTaskParam;
                // The body is stored as "dto", the key the business class reads.
                tp.Add("dto", restRecord);
                // The type string, method name and result type name are matched as text, so
                // renaming StokHareketBll or its methods breaks this path without a compile error.
                if (IsTransactionBegin)
                    return AddToTransaction(tp, "IxsaVo.Rest.Dorlevel.StokHareketBll,IxsaVo.Rest.Dorlevel", "PostInternal", "TResult<ItemTransactions>");
                return RunOnPool(tp, p => new StokHareketBll(p).PostInternal());
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Stok hareketini günceller.
        /// </summary>
        [HttpPut]
        [Authorize]
        [Route("api/v2/ItemTransactions/{*id}")]
        [ResponseType(typeof(TResult<ItemTransactions>))]
        [ActionSwaggerDescription("Lojistik/Satış|Stok Hareket|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Put(string id, ItemTransactions restRecord)
        {
            try
            {
                TaskParams tp = GetTaskParam;
                // Both the trimmed path id and the body are passed to the business class.
                tp.Add("id", id.TrimEnd('/'));
                tp.Add("dto", restRecord);
                if (IsTransactionBegin)
                    return AddToTransaction(tp, "IxsaVo.Rest.Dorlevel.StokHareketBll,IxsaVo.Rest.Dorlevel", "PutInternal", "TResult<ItemTransactions>");
                return RunOnPool(tp, p => new StokHareketBll(p).PutInternal());
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Stok hareketini siler.
        /// </summary>
        [HttpDelete]
        [Authorize]
        [Route("api/v2/ItemTransactions/{*id}")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Lojistik/Satış|Stok Hareket|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Delete(string id)
        {
            try
            {
                TaskParams tp = GetTaskParam;
                // Delete passes only the id, with no body.
                tp.Add("id", id.TrimEnd('/'));
                if (IsTransactionBegin)
                    return AddToTransaction(tp, "IxsaVo.Rest.Dorlevel.StokHareketBll,IxsaVo.Rest.Dorlevel", "DeleteInternal", "TResult<string>");
                return RunOnPool(tp, p => new StokHareketBll(p).DeleteInternal());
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
        [Route("api/v2/definitions/ItemTransactions")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Describe()
        {
            // The definition is built from the ItemTransactions model type.
            return ReturnDefinition(typeof(ItemTransactions));
        }

        /// <summary>
        /// Swagger Dokümantasyonu için yardımcı services
        /// </summary>
        [HttpGet]
        [Route("api/v2/services/ItemTransactions")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetServiceSwagger()
        {
            // This route has no [Authorize] and uses the unauthenticated task parameters.
            return ReturnServiceDescription(() => SwaggerHelper.Self.GetServiceDescription("ItemTransactions", "v2", GetUnAuthTaskParam));
        }
    }
}
