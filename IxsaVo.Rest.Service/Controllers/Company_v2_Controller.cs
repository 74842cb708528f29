/*
 * Exposes company-level ERP operations as HTTP endpoints, all built on one pattern. A public
 * action builds a TaskParams for the request, stores the body under the "dto" key, reads the
 * "auth" entry as a JLogin and queues the matching private callback on ThreadPoolManager.Self. The
 * request thread then blocks on GetResult for up to Constant.TimeoutForThreadsAsMilliSeconds and
 * returns whatever HttpResponseMessage the callback produced. Each callback creates a
 * KernelSirketBll over the same TaskParams, calls one operation on it and wraps the TResult in a
 * 200 response, so business failures reach the client as a TResult error code rather than as an
 * HTTP error. Two GET endpoints describe the Company model and the service's Swagger structure
 * without authentication. ExecuteReport is the only operation serialized, through a static lock.
 */
namespace IxsaVo.Rest.Service.Controllers
{
    #region << USINGS >>
    using Amib.Threading;
    using IxsaVo.Rest.Core;
    using IxsaVo.Rest.Core.BLL;
    using IxsaVo.Rest.Core.Base;
    using IxsaVo.Rest.Core.Helper;
    using IxsaVo.Rest.Core.Models;
    using IxsaVo.Rest.Core.Models.DTO;
    using IxsaVo.Rest.Core.Models.OAuth;
    using IxsaVo.Rest.Client.Model.Custom;
    using IxsaVo.Rest.Client.Model.IxsaVo;
    using IxsaVo.Rest.Dorlevel;
    using IxsaVo.Rest.Service.Helper;
    using IxsaVo.Rest.Service.Helper.Extensions;
    using IxsaVo.Rest.Utils;
    using Newtonsoft.Json.Linq;
    using Swashbuckle.Swagger.Annotations;
    using System;
    using System.Net;
    using System.Net.Http;
    using System.Web.Http;
    using System.Web.Http.Description;
    #endregion

    #region << ACTIONS >>
    /// <summary>
    /// Groups the v2 Company routes on top of BaseController, which provides GetTaskParam,
    /// GetUnAuthTaskParam, ReturnError, ReturnStringResponse and ReturnInternalServerError, none of
    /// which are declared here. The controller keeps no per-request fields of its own. Its one
    /// shared member is the static lock used by ExecuteReport, so every other action can run
    /// concurrently with any other.
    /// </summary>
    public class Company_v2_Controller : BaseController
    {
        /// <summary>
        /// Class veya tablonun desdek e açıklamasını getirir
        /// </summary>
        [HttpGet]
        [Route("api/v2/definitions/Company")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Describe()
        {
            // Unlike the authorized actions, this one runs directly on the request thread and
            // never touches the pool. Any exception is reported with status 200 and a
            // TResult<string> carrying ErrorCode.Exception, so callers must check the payload
            // rather than the status code to detect failure.
            try
            {
                // Uses the unauthenticated parameter source because this route carries no
                // [Authorize] attribute, so no JLogin is needed to reach it.
                TaskParams param = GetUnAuthTaskParam;
                // The body is whatever ModelCommon.GetRestObjectDescription returns for the
                // Model.IxsaVo.Company type, sent with status 200. The type is named with its
                // full namespace because several model namespaces are imported above.
                return Request.CreateResponse(HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(typeof(Client.Model.IxsaVo.Company)));
            }
            catch (Exception exc)
            {
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.Exception, exc));
            }
        }

        /// <summary>
        /// Genel metodların desdek yapısını çıkartır
        /// </summary>
        [HttpGet]
        [Route("api/v2/services/Company")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetServiceSwagger()
        {
            // Also runs inline on the request thread. GetInternalSwagger has the object-in,
            // object-out shape of a pool callback, but here it is called directly and
            // synchronously.
            try
            {
                TaskParams param = GetUnAuthTaskParam;
                // Every path through GetInternalSwagger returns an HttpResponseMessage, which is
                // why the cast back from object is expected to succeed.
                return (HttpResponseMessage)GetInternalSwagger(param);
            }
            catch (Exception exc)
            {
                // In practice this is reached only if building the unauthenticated parameters or
                // the cast throws, because GetInternalSwagger catches exceptions from
                // SwaggerHelper itself.
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Asks SwaggerHelper.Self for the structure of service "Company", version "v2", and maps
        /// the outcome to HTTP. A description becomes a plain string response, an unassigned result
        /// becomes 404, an exception becomes 500 carrying only the message, and a missing
        /// TaskParams also becomes 500. Unlike the worker callbacks, failures here surface as real
        /// HTTP error statuses.
        /// </summary>
        private object GetInternalSwagger(object taskParameters)
        {
            // The as cast yields null instead of throwing when the argument is not a TaskParams,
            // and the isAssigned check then decides which branch runs.
            TaskParams dtoParam = taskParameters as TaskParams;
            if (dtoParam.isAssigned())
            {
                try
                {
                    var result = SwaggerHelper.Self.GetServiceDescription("Company", "v2", dtoParam);
                    if (result.isAssigned())
                    {
                        // The description is returned through ReturnStringResponse as produced by
                        // SwaggerHelper, without the TResult wrapper the operation endpoints use.
                        return ReturnStringResponse(result);
                    }
                    else
                    {
                        // An unassigned description is reported as 404 Not Found, not as an empty
                        // success.
                        return ReturnError(HttpStatusCode.NotFound);
                    }
                }
                catch (Exception exc)
                {
                    // Only the exception message text is put in the body here, not the exception
                    // object or a TResult.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, exc.Message);
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }

        /// <summary>
        /// Rapor taslağı çalıştır
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/Company/ExecuteReport")]
        [ResponseType(typeof(TResult<byte[]>))]
        [ActionSwaggerDescription("Genel|Rapor Taslağı Çalıştır", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage ExecuteReport(ExecuteReportParam restParam)
        {
            try
            {
                // GetTaskParam builds the parameter bag for the authenticated caller. The body is
                // stored under "dto", and the same bag is the only argument the pool callback
                // receives, so that is how the body reaches KernelSirketBll on the worker thread.
                TaskParams param = GetTaskParam;
                param.Add("dto", restParam);
                // The "auth" entry is passed to QueueWorkItem along with the bag. Because of the
                // as cast, it is null when the entry is missing or is not a JLogin.
                JLogin authParam = param.Get("auth") as JLogin;

                // All ExecuteReport requests share one static lock, so only one report is queued
                // and awaited at a time across all controller instances. For example, if request A
                // holds the lock and its report takes 40 seconds, request B waits those 40 seconds
                // here and then starts its own timed wait. Time spent waiting for the lock is not
                // counted against the pool timeout.
                lock (lockMeOnExecuteReport)
                {
                    // GetResult blocks this thread for at most
                    // Constant.TimeoutForThreadsAsMilliSeconds. SmartThreadPool throws when that
                    // wait expires or when the work item itself fails, and the catch below turns
                    // either case into an internal server error. Because the lock is held during
                    // the wait, a slow report delays every queued caller.
                    HttpResponseMessage response = (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(ExecuteReportInternal, param, authParam, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);

                    return response;
                }
            }
            catch (Exception exc)
            {
                // Exceptions from building parameters, queueing or waiting end up here. Leaving
                // the lock block because of an exception still releases the lock, so one failed
                // report does not block later ones.
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Declared static so that it is shared by every controller instance. Web API creates a new
        /// controller for each request, so a per-instance lock object would not serialize anything.
        /// </summary>
        private static object lockMeOnExecuteReport = new object();

        /// <summary>
        /// Runs on a pool thread. It builds a KernelSirketBll over the request's TaskParams, calls
        /// ExecuteReport and returns the bytes as a TResult&lt;byte[]&gt;. It uses this
        /// controller's Request to build the response, which works because the callback is an
        /// instance method bound to the controller that queued it.
        /// </summary>
        private object ExecuteReportInternal(object taskParameters)
        {
            TaskParams dtoParam = taskParameters as TaskParams;
            if (dtoParam.isAssigned())
            {
                try
                {
                    // A new KernelSirketBll is created for each call, over this request's
                    // parameter bag only.
                    TResult<byte[]> result = new KernelSirketBll(dtoParam).ExecuteReport();
                    return Request.CreateResponse(HttpStatusCode.OK, result);
                }
                catch (Exception exc)
                {
                    // Business-layer exceptions come back with status 200 and ErrorCode.Exception
                    // inside TResult<byte[]>, so the response shape matches the declared
                    // ResponseType. Clients must inspect the TResult, because the HTTP status
                    // alone does not show the failure.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<byte[]>(ErrorHelper.ErrorCode.Exception, exc));
                }
            }
            else
            {
                // Reached only when the pool passes something that is not an assigned TaskParams.
                // This is the only path in the callback that produces a non-200 status.
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }

        /// <summary>
        /// Ek analizler
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/Company/ExecuteOpenRecipeAnalysis")]
        [ResponseType(typeof(TResult<bool>))]
        [ActionSwaggerDescription("Genel/Rapor/Raporlar|Ek Analizler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage ExecuteOpenRecipeAnalysis(ExecuteOpenRecipeAnalysisParam restParam)
        {
            try
            {
                // Same sequence as ExecuteReport but without the static lock, so several analyses
                // can be queued and run at once, limited only by the pool's capacity.
                TaskParams param = GetTaskParam;
                param.Add("dto", restParam);
                JLogin authParam = param.Get("auth") as JLogin;

                // The pool runs the analysis, but the HTTP call stays synchronous: this thread
                // waits until the analysis finishes or the timeout is reached.
                HttpResponseMessage response = (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(ExecuteOpenRecipeAnalysisInternal, param, authParam, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);

                return response;
            }
            catch (Exception exc)
            {
                // Timeouts and failures while waiting become internal server errors. Exceptions
                // thrown inside the analysis itself are caught by the callback and returned as
                // 200.
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Pool callback for ExecuteOpenRecipeAnalysis. It returns KernelSirketBll's
        /// TResult&lt;bool&gt; wrapped in a 200 response.
        /// </summary>
        private object ExecuteOpenRecipeAnalysisInternal(object taskParameters)
        {
            TaskParams dtoParam = taskParameters as TaskParams;
            if (dtoParam.isAssigned())
            {
                try
                {
                    TResult<bool> result = new KernelSirketBll(dtoParam).ExecuteOpenRecipeAnalysis();
                    return Request.CreateResponse(HttpStatusCode.OK, result);
                }
                catch (Exception exc)
                {
                    // The exception is wrapped in TResult<bool> so that error and success payloads
                    // have the same type.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorHelper.ErrorCode.Exception, exc));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }

        /// <summary>
        /// genel|İşlemler|Bakiye Getir
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/Company/BringBalance")]
        [ResponseType(typeof(TResult<int>))]
        [ActionSwaggerDescription("Genel|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage BringBalance(ItemBalances restParam)
        {
            try
            {
                // The ItemBalances body is stored as "dto". The outcome is a TResult<int>,
                // matching the ResponseType declared on this action.
                TaskParams param = GetTaskParam;
                param.Add("dto", restParam);
                JLogin authParam = param.Get("auth") as JLogin;

                // Waits on the pool result like the other operations; a timeout becomes a 500 from
                // the catch below.
                HttpResponseMessage response = (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(BringBalanceInternal, param, authParam, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);

                return response;
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Pool callback that turns KernelSirketBll.BringBalance into a 200 response carrying a
        /// TResult&lt;int&gt;.
        /// </summary>
        private object BringBalanceInternal(object taskParameters)
        {
            TaskParams dtoParam = taskParameters as TaskParams;
            if (dtoParam.isAssigned())
            {
                try
                {
                    TResult<int> result = new KernelSirketBll(dtoParam).BringBalance();
                    return Request.CreateResponse(HttpStatusCode.OK, result);
                }
                catch (Exception exc)
                {
                    // Error payloads use TResult<int> as well, so a client that deserializes to
                    // the declared type handles both outcomes.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<int>(ErrorHelper.ErrorCode.Exception, exc));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }

        /// <summary>
        /// Bağlantılı Stok Hareket Kontrolü
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/Company/ArpsMovementControl")]
        [ResponseType(typeof(TResult<bool>))]
        [ActionSwaggerDescription("Genel|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage ArpsMovementControl(ArpsMovementControlParam restParam)
        {
            try
            {
                // The ArpsMovementControlParam body travels to the worker under "dto", in the same
                // bag as the caller's login.
                TaskParams param = GetTaskParam;
                param.Add("dto", restParam);
                JLogin authParam = param.Get("auth") as JLogin;

                HttpResponseMessage response = (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(ArpsMovementControlInternal, param, authParam, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);

                return response;
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Pool callback for ArpsMovementControl; the check's outcome is returned as
        /// TResult&lt;bool&gt;.
        /// </summary>
        private object ArpsMovementControlInternal(object taskParameters)
        {
            TaskParams dtoParam = taskParameters as TaskParams;
            if (dtoParam.isAssigned())
            {
                try
                {
                    // Whether the bool reports success or the check's answer depends on
                    // KernelSirketBll; this layer passes it through unchanged.
                    TResult<bool> result = new KernelSirketBll(dtoParam).ArpsMovementControl();
                    return Request.CreateResponse(HttpStatusCode.OK, result);
                }
                catch (Exception exc)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorHelper.ErrorCode.Exception, exc));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }

        /// <summary>
        /// Cari Kod Değiştirme
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/Company/ChangeArpsCode")]
        [ResponseType(typeof(TResult<bool>))]
        [ActionSwaggerDescription("Finans|Cari|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage ChangeArpsCode(ChangeArpsCodeParam restParam)
        {
            try
            {
                // The code-change request body is stored as "dto" before queueing, so it is
                // already in the bag when the worker thread reads it.
                TaskParams param = GetTaskParam;
                param.Add("dto", restParam);
                JLogin authParam = param.Get("auth") as JLogin;

                // A timeout in GetResult only ends the wait. Nothing here cancels the queued work
                // item, so a code change can still complete after the client has received a 500.
                HttpResponseMessage response = (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(ChangeArpsCodeInternal, param, authParam, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);

                return response;
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Pool callback for ChangeArpsCode, with the same response mapping as the other callbacks:
        /// 200 with TResult&lt;bool&gt; for both result and exception, and 500 only without
        /// TaskParams.
        /// </summary>
        private object ChangeArpsCodeInternal(object taskParameters)
        {
            TaskParams dtoParam = taskParameters as TaskParams;
            if (dtoParam.isAssigned())
            {
                try
                {
                    // The change runs inside a fresh KernelSirketBll, and its TResult<bool> is
                    // sent back unchanged.
                    TResult<bool> result = new KernelSirketBll(dtoParam).ChangeArpsCode();
                    return Request.CreateResponse(HttpStatusCode.OK, result);
                }
                catch (Exception exc)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorHelper.ErrorCode.Exception, exc));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }

        /// <summary>
        /// Email Gönderme
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/Company/SendEmail")]
        [ResponseType(typeof(TResult<bool>))]
        [ActionSwaggerDescription("Genel|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage SendEmail(SendEmailParam restParam)
        {
            try
            {
                // The SendEmailParam body is stored as "dto" for the worker thread, next to the
                // authenticated login.
                TaskParams param = GetTaskParam;
                param.Add("dto", restParam);
                JLogin authParam = param.Get("auth") as JLogin;

                // The client waits for the send to complete, or for the timeout to expire, before
                // it gets any response.
                HttpResponseMessage response = (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(SendEmailInternal, param, authParam, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);

                return response;
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Pool callback for SendEmail. Failures while sending come back as 200 with
        /// ErrorCode.Exception, not as a server error.
        /// </summary>
        private object SendEmailInternal(object taskParameters)
        {
            TaskParams dtoParam = taskParameters as TaskParams;
            if (dtoParam.isAssigned())
            {
                try
                {
                    TResult<bool> result = new KernelSirketBll(dtoParam).SendEmail();
                    return Request.CreateResponse(HttpStatusCode.OK, result);
                }
                catch (Exception exc)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorHelper.ErrorCode.Exception, exc));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }

        /// <summary>
        /// Muhasebe|İşlemler|Fiş No Değiştirme
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/Company/ChangeItemSlipNumber")]
        [ResponseType(typeof(TResult<bool>))]
        [ActionSwaggerDescription("Muhasebe|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage ChangeItemSlipNumber(ChangeItemSlipNumberParam restParam)
        {
            try
            {
                // Stores the ChangeItemSlipNumberParam body as "dto" for the worker thread.
                TaskParams param = GetTaskParam;
                param.Add("dto", restParam);
                JLogin authParam = param.Get("auth") as JLogin;

                // Like the other mutating operations, this has no lock, so two concurrent requests
                // against the same slip are not ordered by this controller.
                HttpResponseMessage response = (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(ChangeItemSlipNumberInternal, param, authParam, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);

                return response;
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Pool callback for ChangeItemSlipNumber, mapping the KernelSirketBll result to a 200
        /// response.
        /// </summary>
        private object ChangeItemSlipNumberInternal(object taskParameters)
        {
            TaskParams dtoParam = taskParameters as TaskParams;
            if (dtoParam.isAssigned())
            {
                try
                {
                    TResult<bool> result = new KernelSirketBll(dtoParam).ChangeItemSlipNumber();
                    return Request.CreateResponse(HttpStatusCode.OK, result);
                }
                catch (Exception exc)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorHelper.ErrorCode.Exception, exc));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }

        /// <summary>
        /// Rapor taslağı (Visual) çalıştır
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/Company/ExecuteVisualReportDraft")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Genel|Raporlar", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage ExecuteVisualReportDraft(ExecuteVisualReportDraftParam restParam)
        {
            try
            {
                // Unlike ExecuteReport, this report path takes no lock, so visual drafts can run
                // at the same time as each other and as a locked ExecuteReport.
                TaskParams param = GetTaskParam;
                param.Add("dto", restParam);
                JLogin authParam = param.Get("auth") as JLogin;

                // Waits on the pool for the rendered draft for at most the shared timeout.
                HttpResponseMessage response = (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(ExecuteVisualReportDraftInternal, param, authParam, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);

                return response;
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Pool callback for ExecuteVisualReportDraft. Unlike ExecuteReport's byte array, its
        /// result is a string in TResult&lt;string&gt;.
        /// </summary>
        private object ExecuteVisualReportDraftInternal(object taskParameters)
        {
            TaskParams dtoParam = taskParameters as TaskParams;
            if (dtoParam.isAssigned())
            {
                try
                {
                    TResult<string> result = new KernelSirketBll(dtoParam).ExecuteVisualReportDraft();
                    return Request.CreateResponse(HttpStatusCode.OK, result);
                }
                catch (Exception exc)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.Exception, exc));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }
        /// <summary>
        /// Üretim|İşlemler|Reçete Ağacı Satır Referanslarını Stok Karta Yazıyor
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/Company/RecipeStockLinkCreate")]
        [ResponseType(typeof(TResult<bool>))]
        [ActionSwaggerDescription("Üretim|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage RecipeStockLinkCreate()
        {
            try
            {
                // This action takes no body and adds no "dto" entry, so KernelSirketBll receives
                // only what GetTaskParam placed in the bag.
                TaskParams param = GetTaskParam;
                JLogin authParam = param.Get("auth") as JLogin;

                // Queued and awaited like the other operations, even though there is no request
                // body.
                HttpResponseMessage response = (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(RecipeStockLinkCreateInternal, param, authParam, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);

                return response;
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Pool callback for RecipeStockLinkCreate, returning TResult&lt;bool&gt; in a 200
        /// response.
        /// </summary>
        private object RecipeStockLinkCreateInternal(object taskParameters)
        {
            TaskParams dtoParam = taskParameters as TaskParams;
            if (dtoParam.isAssigned())
            {
                try
                {
                    TResult<bool> result = new KernelSirketBll(dtoParam).RecipeStockLinkCreate();
                    return Request.CreateResponse(HttpStatusCode.OK, result);
                }
                catch (Exception exc)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorHelper.ErrorCode.Exception, exc));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }

        /// <summary>
        /// genel|İşlemler|Stok Hareket Kontrolü
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/Company/StockMotionCheck")]
        [ResponseType(typeof(TResult<bool>))]
        [ActionSwaggerDescription("Genel|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage StockMotionCheck(StockMotionCheckParam restParam)
        {
            try
            {
                // Builds the authenticated parameter bag; the StockMotionCheckParam body is added
                // to it next.
                TaskParams param = GetTaskParam;

                param.Add("dto", restParam);
                JLogin authParam = param.Get("auth") as JLogin;


                // Blocks until the stock movement check finishes or the shared timeout expires.
                HttpResponseMessage response = (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(StockMotionCheckInternal, param, authParam, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);

                return response;
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Pool callback for StockMotionCheck, with the usual mapping: a result or exception
        /// becomes 200 with TResult&lt;bool&gt;, and a missing TaskParams becomes 500.
        /// </summary>
        private object StockMotionCheckInternal(object taskParameters)
        {
            TaskParams dtoParam = taskParameters as TaskParams;
            if (dtoParam.isAssigned())
            {
                try
                {
                    TResult<bool> result = new KernelSirketBll(dtoParam).StockMotionCheck();
                    return Request.CreateResponse(HttpStatusCode.OK, result);
                }
                catch (Exception exc)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorHelper.ErrorCode.Exception, exc));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }

        /// <summary>
        /// genel|İşlemler|Stok Kodu Değişikliği
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/Company/StockCodeChange")]
        [ResponseType(typeof(TResult<bool>))]
        [ActionSwaggerDescription("Genel|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage StockCodeChange(StockCodeChangeParam restParam)
        {
            try
            {
                // The StockCodeChangeParam body is added under "dto" after the bag is built,
                // before anything is queued.
                TaskParams param = GetTaskParam;

                param.Add("dto", restParam);
                JLogin authParam = param.Get("auth") as JLogin;


                // As with ChangeArpsCode, a timeout ends only the wait; the stock code change
                // itself may still finish on the pool thread.
                HttpResponseMessage response = (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(StockCodeChangeInternal, param, authParam, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);

                return response;
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Pool callback for StockCodeChange; the business outcome comes back only inside the
        /// TResult&lt;bool&gt;.
        /// </summary>
        private object StockCodeChangeInternal(object taskParameters)
        {
            TaskParams dtoParam = taskParameters as TaskParams;
            if (dtoParam.isAssigned())
            {
                try
                {
                    TResult<bool> result = new KernelSirketBll(dtoParam).StockCodeChange();
                    return Request.CreateResponse(HttpStatusCode.OK, result);
                }
                catch (Exception exc)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorHelper.ErrorCode.Exception, exc));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }
        /// <summary>
        /// Muhasebe|İşlemler|Fiş Kontrol
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/Company/JournalCheck")]
        [ResponseType(typeof(TResult<bool>))]
        [ActionSwaggerDescription("Muhasebe|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage JournalCheck(JournalCheckParam restParam)
        {
            try
            {
                // The JournalCheckParam body is stored as "dto" for the worker.
                TaskParams param = GetTaskParam;

                param.Add("dto", restParam);
                JLogin authParam = param.Get("auth") as JLogin;

                HttpResponseMessage response = (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(JournalCheckInternal, param, authParam, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);

                return response;
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Pool callback for JournalCheck, turning KernelSirketBll's TResult&lt;bool&gt; into a 200
        /// response.
        /// </summary>
        private object JournalCheckInternal(object taskParameters)
        {
            TaskParams dtoParam = taskParameters as TaskParams;
            if (dtoParam.isAssigned())
            {
                try
                {
                    TResult<bool> result = new KernelSirketBll(dtoParam).JournalCheck();
                    return Request.CreateResponse(HttpStatusCode.OK, result);
                }
                catch (Exception exc)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorHelper.ErrorCode.Exception, exc));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }

        /// <summary>
        /// Finans|Cari|İşlemler|Döviz İşlemleri|Derleme ve Kurdan Doğan Fark
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/Company/ArpsBalanceExchangeDiff")]
        [ResponseType(typeof(TResult<bool>))]
        [ActionSwaggerDescription("Finans|Cari|İşlemler|Döviz İşlemleri", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage ArpsBalanceExchangeDiff(ARPsExRatesInfo restParam)
        {
            try
            {
                // The ARPsExRatesInfo body is stored as "dto" and carried to
                // KernelSirketBll.ArpsBalanceExchangeDiff on the worker thread.
                TaskParams param = GetTaskParam;
                param.Add("dto", restParam);
                JLogin authParam = param.Get("auth") as JLogin;

                // Waits for the exchange-difference run like the other operations. A timeout
                // produces a 500 response while the queued item is left running.
                HttpResponseMessage response = (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(ArpsBalanceExchangeDiffInternal, param, authParam, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);

                return response;
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Pool callback for ArpsBalanceExchangeDiff; any exception is returned inside
        /// TResult&lt;bool&gt; with status 200.
        /// </summary>
        private object ArpsBalanceExchangeDiffInternal(object taskParameters)
        {
            TaskParams dtoParam = taskParameters as TaskParams;

            if (dtoParam.isAssigned())
            {
                try
                {
                    TResult<bool> result = new KernelSirketBll(dtoParam).ArpsBalanceExchangeDiff();
                    return Request.CreateResponse(HttpStatusCode.OK, result);
                }
                catch (Exception exc)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorHelper.ErrorCode.Exception, exc));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }

        /// <summary>
        /// Muhasebe|İşlemler|Fiş Aktarımları|Aylık Fiş Aktarımı
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/Company/MontlyVoucherTransfer")]
        [ResponseType(typeof(TResult<bool>))]
        [ActionSwaggerDescription("Muhasebe|İşlemler|Fiş Aktarımları", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage MontlyVoucherTransfer(MontlyVoucherTransferParam restParam)
        {
            try
            {
                // The MontlyVoucherTransferParam body goes into the bag under "dto". The route
                // keeps the spelling MontlyVoucherTransfer, so clients must call it with exactly
                // that path.
                TaskParams param = GetTaskParam;
                param.Add("dto", restParam);
                JLogin authParam = param.Get("auth") as JLogin;

                // The transfer runs on the pool while this thread waits, bounded by
                // Constant.TimeoutForThreadsAsMilliSeconds.
                HttpResponseMessage response = (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(MontlyVoucherTransferInternal, param, authParam, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);

                return response;
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Pool callback for MontlyVoucherTransfer, with the same response mapping as the other
        /// callbacks.
        /// </summary>
        private object MontlyVoucherTransferInternal(object taskParameters)
        {
            TaskParams dtoParam = taskParameters as TaskParams;
            if (dtoParam.isAssigned())
            {
                try
                {
                    TResult<bool> result = new KernelSirketBll(dtoParam).MontlyVoucherTransfer();
                    return Request.CreateResponse(HttpStatusCode.OK, result);
                }
                catch (Exception exc)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorHelper.ErrorCode.Exception, exc));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }

        /// <summary>
        /// Muhasebe|İşlemler|Hesap Devir Analiz Ekranı(Analiz 2)
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/Company/AccountTransfer")]
        [ResponseType(typeof(TResult<bool>))]
        [ActionSwaggerDescription("Muhasebe|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage AccountTransfer(AccountTransferParam restParam)
        {
            try
            {
                // Stores the AccountTransferParam body as "dto" for the worker.
                TaskParams param = GetTaskParam;
                param.Add("dto", restParam);
                JLogin authParam = param.Get("auth") as JLogin;

                HttpResponseMessage response = (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(AccountTransferInternal, param, authParam, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);

                return response;
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Pool callback for AccountTransfer; its result is sent back as TResult&lt;bool&gt; with
        /// status 200.
        /// </summary>
        private object AccountTransferInternal(object taskParameters)
        {
            TaskParams dtoParam = taskParameters as TaskParams;
            if (dtoParam.isAssigned())
            {
                try
                {
                    TResult<bool> result = new KernelSirketBll(dtoParam).AccountTransfer();
                    return Request.CreateResponse(HttpStatusCode.OK, result);
                }
                catch (Exception exc)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorHelper.ErrorCode.Exception, exc));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }

        /// <summary>
        /// Web ara yüzlerindeki aktif alana özel önemli parametrelerin değişimini dikkate alarak ilgili iş akışlarını başlatır
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/Company/SetModuleProcessType")]
        [ResponseType(typeof(TResult<bool>))]
        [ActionSwaggerDescription("Genel|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage SetModuleProcessType(ModuleProcessTypeParam restParam)
        {
            try
            {
                // The ModuleProcessTypeParam body is stored as "dto" so the business layer can see
                // which module and process type it applies to.
                TaskParams param = GetTaskParam;
                param.Add("dto", restParam);
                JLogin authParam = param.Get("auth") as JLogin;

                HttpResponseMessage response = (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(SetModuleProcessTypeInternal, param, authParam, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);

                return response;
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Pool callback for SetModuleProcessType, returning its TResult&lt;bool&gt; in a 200
        /// response.
        /// </summary>
        private object SetModuleProcessTypeInternal(object taskParameters)
        {
            TaskParams dtoParam = taskParameters as TaskParams;
            if (dtoParam.isAssigned())
            {
                try
                {
                    TResult<bool> result = new KernelSirketBll(dtoParam).SetModuleProcessType();
                    return Request.CreateResponse(HttpStatusCode.OK, result);
                }
                catch (Exception exc)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorHelper.ErrorCode.Exception, exc));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }

        /// <summary>
        /// Şirkete Ek Özel Parametreleri Var mı
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/Company/HasSpecialParameter")]
        [ResponseType(typeof(TResult<bool>))]
        [ActionSwaggerDescription("Genel|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage HasSpecialParameter(HasSpecialParameterParam restParam)
        {
            try
            {
                // The HasSpecialParameterParam body is stored as "dto" before queueing.
                TaskParams param = GetTaskParam;
                param.Add("dto", restParam);
                JLogin authParam = param.Get("auth") as JLogin;

                // Even this query waits on the pool, so it is subject to the same timeout and pool
                // capacity as the heavier operations.
                HttpResponseMessage response = (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(HasSpecialParameterInternal, param, authParam, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);

                return response;
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Pool callback for HasSpecialParameter. The bool it returns is only as meaningful as the
        /// TResult's error code, which the client must check first.
        /// </summary>
        private object HasSpecialParameterInternal(object taskParameters)
        {
            TaskParams dtoParam = taskParameters as TaskParams;
            if (dtoParam.isAssigned())
            {
                try
                {
                    TResult<bool> result = new KernelSirketBll(dtoParam).HasSpecialParameter();
                    return Request.CreateResponse(HttpStatusCode.OK, result);
                }
                catch (Exception exc)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorHelper.ErrorCode.Exception, exc));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }
        /// <summary>
        /// Firma Bakiyesinden Şirket Kodunu Dönderir eklenmiş tüm şirketlerin bakiyesi bakılır
        /// </summary>
        [HttpGet]
        [Authorize]
        [Route("api/v2/Company/GetCompanyCode")]
        [ResponseType(typeof(TResult<int>))]
        [ActionSwaggerDescription("Genel|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetCompanyCode()
        {
            try
            {
                // A GET with no body: as in RecipeStockLinkCreate, no "dto" entry is added, and
                // the login in the bag is the only caller-specific input.
                TaskParams param = GetTaskParam;
                JLogin authParam = param.Get("auth") as JLogin;

                // Queued on the pool and awaited like the POST operations, with the same timeout.
                HttpResponseMessage response = (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetCompanyCodeInternal, param, authParam, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);

                return response;
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Pool callback for GetCompanyCode. The company code comes back as a TResult&lt;int&gt;,
        /// matching the declared ResponseType.
        /// </summary>
        private object GetCompanyCodeInternal(object taskParameters)
        {
            TaskParams dtoParam = taskParameters as TaskParams;
            if (dtoParam.isAssigned())
            {
                try
                {
                    TResult<int> result = new KernelSirketBll(dtoParam).GetCompanyCode();
                    return Request.CreateResponse(HttpStatusCode.OK, result);
                }
                catch (Exception exc)
                {
                    // Errors use TResult<int> too, so a client must not read the int without first
                    // checking the error code.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<int>(ErrorHelper.ErrorCode.Exception, exc));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }

        #endregion
    }
}
