/*
 * Exposes versioned HTTP endpoints that read, delete, save and produce finished-goods receipt
 * records, plus schema and Swagger description endpoints. Each data endpoint takes a TaskParams
 * bag from the base controller, adds the route id or request body, and hands a private worker
 * method to the shared ThreadPoolManager, then blocks for the worker's response up to a fixed
 * timeout. Workers build a SerbestUSKBll over that same bag, call the matching operation and wrap
 * its result in a 200 response; errors inside a worker also come back as 200, with an ErrorOn_RUN
 * code in the body. When a transaction has been begun, Delete, Save and ReceiptProduce record the
 * call as a TransactionItem instead of running it. Save and ReceiptProduce share one static lock,
 * so their dispatch-and-wait steps run one at a time across the process.
 */
using Amib.Threading;
using Newtonsoft.Json.Linq;
using IxsaVo.Rest.Core;
using IxsaVo.Rest.Core.Base;
using IxsaVo.Rest.Core.BLL;
using IxsaVo.Rest.Core.Helper;
using IxsaVo.Rest.Core.Models;
using IxsaVo.Rest.Core.Models.DTO;
using IxsaVo.Rest.Core.Models.OAuth;
using IxsaVo.Rest.Client.Model.IxsaVo;
using IxsaVo.Rest.Dorlevel;
using IxsaVo.Rest.Service.Helper;
using IxsaVo.Rest.Service.Helper.Extensions;
using IxsaVo.Rest.Utils;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;

namespace IxsaVo.Rest.Service.Controllers
{
    #region FinishedGoodsReceiptWChanges

    /// <summary>
    /// GetTaskParam, GetUnAuthTaskParam, IsTransactionBegin, AddTransaction, ReturnError,
    /// ReturnInternalServerError and ReturnStringResponse are used here without being declared, so
    /// they come from BaseController.
    /// </summary>
    public class FinishedGoodsReceiptWChanges_v2_Controller : BaseController
    {
        #region FinishedGoodsReceiptWChanges - Erisim

        /// <summary>
        /// *** FinishedGoodsReceiptWChanges Getirir REST Metodu ***<br/>
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Authorize]
        [Route("api/v2/FinishedGoodsReceiptWChanges")]
        [ResponseType(typeof(TSelectData<FinishedGoodsReceiptWChanges>))]
        [ActionSwaggerDescriptionAttribute("Üretim|Serbest Üretim Sonu Kaydı|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get()
        {
            try
            {
                // The bag is read once and this same instance goes to the worker, so whatever is
                // added to it here is what the worker's SerbestUSKBll is built from.
                var param = GetTaskParam;
                // The caller's login is taken from the bag's "auth" entry and passed to
                // QueueWorkItem as a separate argument alongside the bag.
                var auth = param.Get("auth") as JLogin;
                // GetInternal runs on a pool thread while this request thread waits for it on the
                // next line.
                var result = ThreadPoolManager.Self.QueueWorkItem(GetInternal, param, auth, false);
                // Waits at most Constant.TimeoutForThreadsAsMilliSeconds for the worker's result
                // and returns it as the HTTP response.
                return result.GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false) as HttpResponseMessage;
            }
            catch (Exception Ex)
            {
                // Only exceptions raised while queuing or waiting land here; exceptions inside the
                // worker are turned into a 200 body by the worker itself.
                return ReturnInternalServerError(Ex);
            }
        }

        ///<summary>
        ///*** FinishedGoodsReceiptWChanges Getiri. REST ENDPOINT ***
        ///</summary>
        ///<param name="id">Tur(Type):FinishedGoodsReceiptWChanges</param>
        ///<returns></returns>
        [HttpGet]
        [Authorize]
        [Route("api/v2/FinishedGoodsReceiptWChanges/{*id}")]
        [ResponseType(typeof(TResult<FinishedGoodsReceiptWChanges>))]
        [ActionSwaggerDescriptionAttribute("Üretim|Serbest Üretim Sonu Kaydı|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get(string id)
        {
            try
            {
                // Same dispatch pattern as the list endpoint, with the route id added to the bag
                // before queuing.
                var param = GetTaskParam;
                // The catch-all route segment can carry slashes, so trailing ones are stripped:
                // "AB/12/" becomes "AB/12", while inner slashes are kept.
                param.Add("id", id.TrimEnd('/'));
                var auth = param.Get("auth") as JLogin;
                // GetInternalById gets nothing but the bag, so the trimmed id reaches the BLL only
                // through the "id" entry.
                var result = ThreadPoolManager.Self.QueueWorkItem(GetInternalById, param, auth, false);
                return result.GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false) as HttpResponseMessage;
            }
            catch (Exception Ex)
            {
                return ReturnInternalServerError(Ex);
            }
        }

        ///<summary>
        ///*** FinishedGoodsReceiptWChanges Silindi. REST ENDPOINT ***
        ///</summary>
        ///<param name="id">Tur(Type):FinishedGoodsReceiptWChanges</param>
        ///<returns></returns>
        [HttpDelete]
        [Authorize]
        [Route("api/v2/FinishedGoodsReceiptWChanges/{*id}")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescriptionAttribute("Üretim|Serbest Üretim Sonu Kaydı|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Delete(string id)
        {
            try
            {
                // The id is trimmed and stored under "id" before the transaction check, so a
                // recorded TransactionItem carries the same id a direct delete would use.
                var param = GetTaskParam;
                param.Add("id", id.TrimEnd('/'));

                // Inside an open transaction the delete is not executed now; it is queued for
                // later replay by class and function name.
                if (IsTransactionBegin)
                {
                    // ClassName is an assembly-qualified type name ("type, assembly") and
                    // FunctionName names the SerbestUSKBll method to call with the stored Param
                    // bag.
                    AddTransaction(new TransactionItem()
                    {
                        ClassName = "IxsaVo.Rest.Dorlevel.SerbestUSKBll,IxsaVo.Rest.Dorlevel",
                        FunctionName = "DeleteInternal",
                        Param = param,
                        ReturnValue = "TResult<FinishedGoodsReceiptWChanges>"
                    });
                    // The immediate reply only confirms the call was recorded: General_NoError
                    // with a null payload, not the result of the delete.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<FinishedGoodsReceiptWChanges>(ErrorHelper.ErrorCode.General_NoError, null));
                }

                var auth = param.Get("auth") as JLogin;
                // Outside a transaction the delete runs through the thread pool and this request
                // waits for its outcome.
                var result = ThreadPoolManager.Self.QueueWorkItem(DeleteInternal, param, auth, false);
                return result.GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false) as HttpResponseMessage;

            }
            catch (Exception Ex)
            {
                return ReturnInternalServerError(Ex);
            }
        }

        /// <summary>
        /// *** FinishedGoodsReceiptWChanges Getirir ***<br/>
        /// </summary>
        /// <param name="taskParameters"></param>
        /// <returns></returns>
        private object GetInternal(object taskParameters)
        {
            // The thread-pool delegate is untyped, so the bag arrives as object; an as-cast yields
            // null for anything that is not TaskParams, and isAssigned decides between the work
            // branch and the 500 reply.
            var param = taskParameters as TaskParams;
            if (param.isAssigned())
            {
                // BLL errors are caught here and returned with HTTP 200 and an ErrorOn_RUN
                // TSelectData body, so clients need to read the body's error code rather than rely
                // on the status.
                try
                {
                    // A fresh SerbestUSKBll is built for each call from the request's bag, so
                    // nothing carries over between requests through this object.
                    var obj = new SerbestUSKBll(param);
                    var result = obj.GetInternal();
                    // The BLL result is sent as-is in a 200 response.
                    return Request.CreateResponse(HttpStatusCode.OK, result);
                }
                catch (Exception Ex) { return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<FinishedGoodsReceiptWChanges>(ErrorHelper.ErrorCode.ErrorOn_RUN, Ex)); }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }


        /// <summary>
        /// *** FinishedGoodsReceiptWChanges Getirir ***<br/>
        /// </summary>
        /// <param name="taskParameters"></param>
        /// <returns></returns>
        private object GetInternalById(object taskParameters)
        {
            // Mirrors GetInternal, but a single record is fetched and the error body is a TResult
            // rather than a TSelectData list shape.
            var param = taskParameters as TaskParams;
            if (param.isAssigned())
            {
                try
                {
                    var obj = new SerbestUSKBll(param);
                    // Takes no argument; the record is chosen from the "id" entry placed in the
                    // bag by the public Get(id).
                    var result = obj.GetInternalById();
                    return Request.CreateResponse(HttpStatusCode.OK, result);
                }
                catch (Exception Ex) { return Request.CreateResponse(HttpStatusCode.OK, new TResult<FinishedGoodsReceiptWChanges>(ErrorHelper.ErrorCode.ErrorOn_RUN, Ex)); }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// *** FinishedGoodsReceiptWChanges Silindi. Internal ***<br/>
        /// </summary>
        /// <param name="taskParameters"></param>
        /// <returns></returns>
        private object DeleteInternal(object taskParameters)
        {
            // Same worker shape as the reads; on error the body is TResult<string>, the type
            // advertised by the Delete endpoint's ResponseType.
            var param = taskParameters as TaskParams;
            if (param.isAssigned())
            {
                try
                {
                    var obj = new SerbestUSKBll(param);
                    // The delete reads its target from the "id" entry of the bag, which the public
                    // Delete set after trimming.
                    var result = obj.DeleteInternal();
                    return Request.CreateResponse(HttpStatusCode.OK, result);
                }
                catch (Exception Ex) { return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ErrorOn_RUN, Ex)); }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        #endregion FinishedGoodsReceiptWChanges - Erisim

        #region FinishedGoodsReceiptWChanges - Şema

        ///<summary>
        ///*** FinishedGoodsReceiptWChanges REST - Şemasını Getirir ***
        ///</summary>
        ///<returns></returns>
        [HttpGet]
        [Route("api/v2/definitions/FinishedGoodsReceiptWChanges")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescriptionAttribute("Swagger Dokümantasyon")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Describe()
        {
            // No Authorize attribute is on this route, so the schema is served without a login.
            try
            {
                var unAuthparam = GetUnAuthTaskParam;
                // The description is produced directly from the FinishedGoodsReceiptWChanges type
                // on the request thread, without the thread pool.
                var result = ModelCommon.GetRestObjectDescription(typeof(FinishedGoodsReceiptWChanges));
                // The cast to object makes the response serialize the description value as it
                // stands.
                return Request.CreateResponse(HttpStatusCode.OK, (object)result);
            }
            catch (Exception Ex) { return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ErrorOn_RUN, Ex)); }
        }

        #endregion FinishedGoodsReceiptWChanges - Şema

        #region FinishedGoodsReceiptWChanges - Swagger

        /// <summary>
        /// *** FinishedGoodsReceiptWChanges REST - Swagger Getirir ***<br/>
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("api/v2/services/FinishedGoodsReceiptWChanges")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescriptionAttribute("Swagger Dokümantasyon")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetServiceSwagger()
        {
            // No Authorize attribute here either; the Swagger text is served to anonymous callers.
            try
            {
                // The unauthenticated bag is used because no login is required on this route.
                var param = GetUnAuthTaskParam;

                // Unlike the data endpoints, the worker is called directly on the request thread,
                // so there is no thread-pool timeout.
                var result = GetInternalSwagger(param);
                return result as HttpResponseMessage;
            }
            catch (Exception Ex)
            {
                return ReturnInternalServerError(Ex);
            }
        }

        /// <summary>
        /// Returns 404 when the helper yields nothing and 500 with only the exception message on
        /// failure, rather than the 200-with-error-body replies used by the data workers.
        /// </summary>
        private object GetInternalSwagger(object taskParameters)
        {
            var param = taskParameters as TaskParams;
            if (param.isAssigned())
            {
                try
                {
                    // The service name and "v2" passed here match this controller's route prefix
                    // and must change together with it.
                    var result = SwaggerHelper.Self.GetServiceDescription("FinishedGoodsReceiptWChanges", "v2",param);

                    if (result.isAssigned())
                        return ReturnStringResponse(result);
                    else
                        return ReturnError(HttpStatusCode.NotFound);
                }
                catch (Exception Ex) { return Request.CreateResponse(HttpStatusCode.InternalServerError, Ex.Message); }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        #endregion FinishedGoodsReceiptWChanges - Swagger

        #region FinishedGoodsReceiptWChanges

        /// <summary>
        /// Static, so one lock object is shared by every instance of this controller and used by
        /// both ReceiptProduce and Save.
        /// </summary>
        static object lockMeOnReceiptProduce = new object();

        /// <summary>
        /// FinishedGoodsReceiptWChanges ReceiptProduce REST METHODU
        /// </summary>
        /// <param name="restParam"></param>
        /// <returns></returns>
        [HttpPost]
        [Authorize]
        [Route("api/v2/FinishedGoodsReceiptWChanges/ReceiptProduce")]
        [ResponseType(typeof(TResult<FinishedGoodsReceiptWChanges>))]
        [ActionSwaggerDescriptionAttribute("Üretim|Serbest Üretim Sonu Kaydı|İşlemler")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage ReceiptProduce(FinishedGoodsReceiptWChanges restParam)
        {
            try
            {
                var param = GetTaskParam;
                // The request body is stored under "dto", where the BLL built from this bag looks
                // for it.
                param.Add("dto", restParam);

                // As with Delete, an open transaction only records the ReceiptProduce call for
                // later replay and returns at once.
                if (IsTransactionBegin)
                {
                    // FunctionName "ReceiptProduce" names the SerbestUSKBll method to call on
                    // replay with this same bag.
                    AddTransaction(new TransactionItem()
                    {
                        ClassName = "IxsaVo.Rest.Dorlevel.SerbestUSKBll,IxsaVo.Rest.Dorlevel",
                        FunctionName = "ReceiptProduce",
                        Param = param,
                        ReturnValue = "TResult<FinishedGoodsReceiptWChanges>"
                    });

                    // The reply confirms recording only: General_NoError with no record, not the
                    // produced receipt.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<FinishedGoodsReceiptWChanges>(ErrorHelper.ErrorCode.General_NoError, null));
                }

                // The lock is taken after the transaction check, so recording into a transaction
                // is never blocked by a running produce or save.
                lock (lockMeOnReceiptProduce)
                {
                    var auth = param.Get("auth") as JLogin;
                    // The lock is held while this thread waits for the worker, so a second
                    // ReceiptProduce or Save waits here until this one returns or times out.
                    var result = ThreadPoolManager.Self.QueueWorkItem(GetInternalReceiptProduce, param, auth, false);
                    return result.GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false) as HttpResponseMessage;
                }
            }
            catch (Exception Ex)
            {
                return ReturnInternalServerError(Ex);
            }
        }

        private object GetInternalReceiptProduce(object taskParameters)
        {
            // Same worker shape as the reads; failures come back as 200 with an ErrorOn_RUN
            // TResult<FinishedGoodsReceiptWChanges>.
            var param = taskParameters as TaskParams;
            if (param.isAssigned())
            {
                try
                {
                    var obj = new SerbestUSKBll(param);
                    // Works on the "dto" entry put into the bag by the public ReceiptProduce.
                    var result = obj.ReceiptProduce();
                    return Request.CreateResponse(HttpStatusCode.OK, result);
                }
                catch (Exception Ex) { return Request.CreateResponse(HttpStatusCode.OK, new TResult<FinishedGoodsReceiptWChanges>(ErrorHelper.ErrorCode.ErrorOn_RUN, Ex)); }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }


        /// <summary>
        /// FinishedGoodsReceiptWChanges Save REST METHODU
        /// </summary>
        /// <param name="restParam"></param>
        /// <returns></returns>
        [HttpPost]
        [Authorize]
        [Route("api/v2/FinishedGoodsReceiptWChanges/Save")]
        [ResponseType(typeof(TResult<FinishedGoodsReceiptWChanges>))]
        [ActionSwaggerDescriptionAttribute("Üretim|Serbest Üretim Sonu Kaydı|İşlemler")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Save(FinishedGoodsReceiptWChanges restParam)
        {
            try
            {
                // Save follows the same path as ReceiptProduce: body under "dto", then either
                // transaction recording or locked dispatch.
                var param = GetTaskParam;
                param.Add("dto", restParam);

                if (IsTransactionBegin)
                {
                    // FunctionName "Save" selects the SerbestUSKBll method replayed later with
                    // this bag.
                    AddTransaction(new TransactionItem()
                    {
                        ClassName = "IxsaVo.Rest.Dorlevel.SerbestUSKBll,IxsaVo.Rest.Dorlevel",
                        FunctionName = "Save",
                        Param = param,
                        ReturnValue = "TResult<FinishedGoodsReceiptWChanges>"
                    });
                    // Only confirms the call was recorded in the transaction; no saved record is
                    // returned.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<FinishedGoodsReceiptWChanges>(ErrorHelper.ErrorCode.General_NoError, null));
                }

                // Uses the ReceiptProduce lock on purpose of sharing: a Save and a ReceiptProduce
                // cannot be dispatched and awaited at the same time.
                lock (lockMeOnReceiptProduce)
                {
                    var auth = param.Get("auth") as JLogin;
                    // GetInternalSave runs on a pool thread while the lock stays held by this
                    // request thread.
                    var result = ThreadPoolManager.Self.QueueWorkItem(GetInternalSave, param, auth, false);
                    return result.GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false) as HttpResponseMessage;
                }
            }
            catch (Exception Ex)
            {
                return ReturnInternalServerError(Ex);
            }
        }

        private object GetInternalSave(object taskParameters)
        {
            // Same worker shape as the others; errors become 200 with an ErrorOn_RUN
            // TResult<FinishedGoodsReceiptWChanges>.
            var param = taskParameters as TaskParams;
            if (param.isAssigned())
            {
                try
                {
                    var obj = new SerbestUSKBll(param);
                    // Persists the "dto" body placed in the bag by the public Save.
                    var result = obj.Save();
                    return Request.CreateResponse(HttpStatusCode.OK, result);
                }
                catch (Exception Ex) { return Request.CreateResponse(HttpStatusCode.OK, new TResult<FinishedGoodsReceiptWChanges>(ErrorHelper.ErrorCode.ErrorOn_RUN, Ex)); }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// *** Üretim Emrinden (Planlanan) Üretim Fişi için veri oluşturur. REST METHODU ***<br/>
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [HttpGet]
        [Authorize]
        [Route("api/v2/FinishedGoodsReceiptWChanges/GetFromProductionOrder/{id}")]
        [ResponseType(typeof(TResult<FinishedGoodsReceiptWChanges>))]
        [ActionSwaggerDescriptionAttribute("Üretim|Serbest Üretim Sonu Kaydı|İşlemler")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetFromProductionOrder(string id)
        {
            try
            {
                // A plain GET with no transaction check and no lock, unlike Save and
                // ReceiptProduce.
                var param = GetTaskParam;
                // The production order id is stored under "dto", the same key Save and
                // ReceiptProduce use for their body, and not under "id"; the {id} route segment is
                // not trimmed.
                param.Add("dto", id);
                var auth = param.Get("auth") as JLogin;
                // GetInternalFromProductionOrder runs on a pool thread and this request waits for
                // it up to the shared timeout.
                var result = ThreadPoolManager.Self.QueueWorkItem(GetInternalFromProductionOrder, param, auth, false);
                return result.GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false) as HttpResponseMessage;
            }
            catch (Exception Ex)
            {
                return ReturnInternalServerError(Ex);
            }
        }

        /// <summary>
        /// *** SerbestUSKBll.GetFromProductionOrder metodunu çağırır(IThread içinde) ***<br/>
        /// </summary>
        /// <param name="taskParameters"></param>
        /// <returns></returns>
        private object GetInternalFromProductionOrder(object taskParameters)
        {
            // Same worker shape as the others; on error the body is an ErrorOn_RUN
            // TResult<FinishedGoodsReceiptWChanges>.
            var param = taskParameters as TaskParams;
            if (param.isAssigned())
            {
                try
                {
                    var obj = new SerbestUSKBll(param);
                    // Builds its result from the production order id found under the bag's "dto"
                    // entry.
                    var result = obj.GetFromProductionOrder();
                    return Request.CreateResponse(HttpStatusCode.OK, result);
                }
                catch (Exception Ex) { return Request.CreateResponse(HttpStatusCode.OK, new TResult<FinishedGoodsReceiptWChanges>(ErrorHelper.ErrorCode.ErrorOn_RUN, Ex)); }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }


        #endregion FinishedGoodsReceiptWChanges

    }

    #endregion FinishedGoodsReceiptWChanges

}
