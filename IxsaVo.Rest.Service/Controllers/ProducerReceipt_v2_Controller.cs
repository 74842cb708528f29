/*
 * Serves the producer receipt endpoints over HTTP and passes each request to the business class
 * Dorlevel.MustahsilBll. Each authorized action builds a TaskParams from the request and adds its
 * input under "dto" or "id". It then queues a private ...Internal method on the shared thread pool
 * with the caller's login and blocks until a result arrives or the configured timeout ends. Post
 * and Delete first check for an open transaction; if there is one, they only record a deferred
 * TransactionItem and reply at once. The two documentation actions carry no Authorize attribute
 * and run inline on the request thread.
 */
using Amib.Threading;
using IxsaVo.Rest.Core;
using IxsaVo.Rest.Core.BLL;
using IxsaVo.Rest.Core.Helper;
using IxsaVo.Rest.Core.Models;
using IxsaVo.Rest.Core.Models.DTO;
using IxsaVo.Rest.Client.Model.IxsaVo;
using IxsaVo.Rest.Service.Helper.Extensions;
using IxsaVo.Rest.Utils;
using Newtonsoft.Json.Linq;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;

namespace IxsaVo.Rest.Service.Controllers
{
    public class ProducerReceipt_v2_Controller : Core.Base.BaseController
    {
        /// <summary>
        /// Mustahsil Alıştaki bilgileri döndürür
        /// </summary>
        /// <returns>Bir JSON</returns>
        [HttpGet]
        [Authorize]
        [Route("api/v2/ProducerReceipt")]
        [ResponseType(typeof(TSelectData<ProducerReceipt>))]
        [ActionSwaggerDescription("Lojistik/Satış|Mustahsil|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get()
        {
            try
            {
                TaskParams tp = GetTaskParam;
                // The login is read from the parameter set and passed next to it; the as-cast
                // gives null instead of throwing if the stored value has another type. An
                // exception from queuing, from waiting or from the cast of the result lands in the
                // catch below.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternal, tp, tp.Get("auth") as Core.Models.OAuth.JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception exc)
            {
                // Only failures in this action itself reach here; exceptions inside the business
                // call are caught in GetInternal and come back as HTTP 200.
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Fiş başlığı,detayları ve yardımcı bilgilerini alır.
        /// </summary>
        /// <param name="restRecord">*Zorunlu, Field Açıklamaları için Describe methodu'na bakınız.</param>
        /// <returns>Bir JSON</returns>
        [HttpPost]
        [Authorize]
        [Route("api/v2/ProducerReceipt")]
        [ResponseType(typeof(TResult<ProducerReceipt>))]
        [ActionSwaggerDescription("Lojistik/Satış|Mustahsil|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Post(ProducerReceipt restRecord)
        {
            try
            {
                TaskParams tp = GetTaskParam;
                // The body goes in under the "dto" key, which other actions here also use for a
                // customer code or a change request, so the key's content depends on which action
                // filled it.
                tp.Add("dto", restRecord);

                // With a transaction open, the receipt is not processed now: a TransactionItem
                // holding these parameters is recorded, and the caller only learns it was
                // accepted.
                if (IsTransactionBegin)
                {
                    // The business class and method are named as text in "type,assembly" form, so
                    // the compiler does not catch a rename of MustahsilBll or PostInternal; it
                    // must be mirrored here.
                    AddTransaction(new TransactionItem()
                    {
                        ClassName = "IxsaVo.Rest.Dorlevel.MustahsilBll,IxsaVo.Rest.Dorlevel",
                        FunctionName = "PostInternal",
                        Param = tp,
                        ReturnValue = "TResult<ProducerReceipt>"
                    });
                    // Replies 200 with the Transaction_Opered code and null data, because no
                    // business call has run yet.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<ProducerReceipt>(ErrorHelper.ErrorCode.Transaction_Opered, null));
                }
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(PostInternal, tp, tp.Get("auth") as Core.Models.OAuth.JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Fiş'i siler
        /// NOT : GET yöntemi ile fiş bilgilerinin alınmış olması gerekmektedir.
        /// </summary>
        /// <returns>Bir JSON</returns>
        [HttpDelete]
        [Authorize]
        [Route("api/v2/ProducerReceipt/{*id}")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Lojistik/Satış|Mustahsil|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Delete(string id)
        {
            try
            {
                TaskParams tp = GetTaskParam;
                // The route uses a catch-all segment, so the id may contain slashes; trailing ones
                // are stripped, e.g. "12/7/" becomes "12/7". A null id makes TrimEnd throw, and
                // the catch turns that into a server error.
                tp.Add("id", id.TrimEnd('/'));

                if (IsTransactionBegin)
                {
                    // As in Post, the deferred call is named only by text, here DeleteInternal,
                    // together with the parameters that already hold the trimmed id.
                    AddTransaction(new TransactionItem()
                    {
                        ClassName = "IxsaVo.Rest.Dorlevel.MustahsilBll,IxsaVo.Rest.Dorlevel",
                        FunctionName = "DeleteInternal",
                        Param = tp,
                        ReturnValue = "TResult<ProducerReceipt>"
                    });
                    // Same early reply as Post: status 200, the Transaction_Opered code and no
                    // data.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<ProducerReceipt>(ErrorHelper.ErrorCode.Transaction_Opered, null));
                }
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(DeleteInternal, tp, tp.Get("auth") as Core.Models.OAuth.JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        private object GetInternal(object taskParameters)
        {
            // The thread-pool callback receives a plain object; the as-cast yields null for any
            // other type, and that case falls through to the 500 at the end.
            TaskParams tp = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(tp))
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new Dorlevel.MustahsilBll(tp).GetInternal());
                }
                catch (Exception exc)
                {
                    // Business failures still return HTTP 200, with the error code and exception
                    // inside the TSelectData envelope, so clients must check the code and not only
                    // the status.
                    return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<ProducerReceipt>(ErrorHelper.ErrorCode.Unidentified_Error, exc));
                }
            }
            // Reached only when the parameter check fails, so a missing parameter set is the one
            // case that gives a 500 here.
            return ReturnError(HttpStatusCode.InternalServerError);
        }

        private object PostInternal(object taskParameters)
        {
            TaskParams tp = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(tp))
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new Dorlevel.MustahsilBll(tp).PostInternal());
                }
                catch (Exception exc)
                {
                    // Same pattern as GetInternal, with the failure wrapped in
                    // TResult<ProducerReceipt> to match the success type of Post.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<ProducerReceipt>(ErrorHelper.ErrorCode.Unidentified_Error, exc));
                }
            }
            return ReturnError(HttpStatusCode.InternalServerError);
        }

        private object DeleteInternal(object taskParameters)
        {
            TaskParams tp = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(tp))
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new Dorlevel.MustahsilBll(tp).DeleteInternal());
                }
                catch (Exception exc)
                {
                    // The failure envelope is TResult<string>, the type the Delete action
                    // advertises.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.Unidentified_Error, exc));
                }
            }
            return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Swagger Dokümantasyonu için yardımcı descriptions
        /// </summary>
        [HttpGet]
        [Route("api/v2/definitions/ProducerReceipt")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Describe()
        {
            try
            {
                var tp = GetUnAuthTaskParam;
                // The description is built from the ProducerReceipt type alone, so the result
                // needs neither a login nor the thread pool.
                return Request.CreateResponse(HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(typeof(ProducerReceipt)));
            }
            catch (Exception exc)
            {
                // Failures here come back as 200 with an error envelope, unlike GetServiceSwagger,
                // which replies 500 with the message.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.Unidentified_Error, exc));
            }
        }

        /// <summary>
        /// Swagger Dokümantasyonu için yardımcı services
        /// </summary>
        [HttpGet]
        [Route("api/v2/services/ProducerReceipt")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetServiceSwagger()
        {
            try
            {
                TaskParams tp = GetUnAuthTaskParam;
                // Called directly on the request thread, with no timeout, unlike the authorized
                // actions.
                return (HttpResponseMessage)GetInternalSwagger(tp);
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        private object GetInternalSwagger(object taskParameters)
        {
            TaskParams tp = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(tp))
            {
                try
                {
                    // Looks up the stored description by resource name and version; an unassigned
                    // result becomes a 404 below.
                    string res = Helper.SwaggerHelper.Self.GetServiceDescription("ProducerReceipt", "v2", tp);
                    if (UtiliyExtentions.isAssigned(res))
                    {
                        return ReturnStringResponse(res);
                    }
                    return ReturnError(HttpStatusCode.NotFound);
                }
                catch (Exception exc)
                {
                    // An exception gives a 500 carrying only the message text, not the 200
                    // envelope that the business wrappers use.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, exc.Message);
                }
            }
            return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Bir sonraki Müstahsil tür id'sini döndürür.
        /// </summary>
        /// <returns>Bir JSON</returns>
        [HttpGet]
        [Authorize]
        [Route("api/v2/ProducerReceipt/ReadLastNumber")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Lojistik/Satış|Mustahsil|İşlemler")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage ReadLastNumber(string customerCode)
        {
            try
            {
                TaskParams tp = GetTaskParam;
                // The customer code comes from the query string and may be null; it is stored
                // unchecked under "dto" for the business call.
                tp.Add("dto", customerCode);
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalReadLastNumber, tp, tp.Get("auth") as Core.Models.OAuth.JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        private object GetInternalReadLastNumber(object taskParameters)
        {
            TaskParams tp = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(tp))
            {
                try
                {
                    // Whatever ReadLastNumber returns is sent as the 200 body; an exception
                    // becomes the TResult<string> envelope below, the type this action advertises.
                    return Request.CreateResponse(HttpStatusCode.OK, new Dorlevel.MustahsilBll(tp).ReadLastNumber());
                }
                catch (Exception exc)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.Unidentified_Error, exc));
                }
            }
            return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Mustahsil numarasını değiştirir
        /// </summary>
        /// <returns>Bir JSON</returns>
        [HttpPost]
        [Authorize]
        [Route("api/v2/ProducerReceipt/ChangeProducerNumber")]
        [ResponseType(typeof(TResult<bool>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|İşlemler")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage ChangeProducerNumber(Client.Model.Custom.ChangeProducerNumberParam restParam)
        {
            try
            {
                TaskParams tp = GetTaskParam;
                // The request body is stored under the same "dto" key, here as a
                // ChangeProducerNumberParam.
                tp.Add("dto", restParam);
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(ChangeProducerNumberInternal, tp, tp.Get("auth") as Core.Models.OAuth.JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        private object ChangeProducerNumberInternal(object taskParameters)
        {
            TaskParams tp = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(tp))
            {
                try
                {
                    // The business result is returned as is with status 200; the advertised
                    // response type is TResult<bool>.
                    return Request.CreateResponse(HttpStatusCode.OK, new Dorlevel.MustahsilBll(tp).ChangeProducerNumber());
                }
                catch (Exception exc)
                {
                    // The failure envelope uses TResult<bool>, so success and error replies share
                    // the same shape for clients.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorHelper.ErrorCode.Unidentified_Error, exc));
                }
            }
            return ReturnError(HttpStatusCode.InternalServerError);
        }
    }
}
