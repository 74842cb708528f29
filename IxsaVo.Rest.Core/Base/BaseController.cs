using System;
using System.Net;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Security.Claims;
using System.Text;
using System.Web.Http;
using Amib.Threading;
using IxsaVo.Rest.Core.BLL;
using IxsaVo.Rest.Core.Helper;
using IxsaVo.Rest.Core.Models;
using IxsaVo.Rest.Core.Models.DTO;
using IxsaVo.Rest.Core.Models.OAuth;

namespace IxsaVo.Rest.Core.Base
{
    /// <summary>
    /// Base of the service's controllers: the request's task parameters, transactions and the
    /// common answers.
    /// </summary>
    public abstract class BaseController : ApiController
    {
        /// <summary>
        /// The request's query ("query") and the caller's login ("auth").
        /// </summary>
        protected TaskParams GetTaskParam
        {
            get
            {
                var tp = GetUnAuthTaskParam;
                tp.Add("auth", GetLogin());
                return tp;
            }
        }

        /// <summary>
        /// The request's query ("query"), and its "id" when the route has one.
        /// </summary>
        protected TaskParams GetUnAuthTaskParam
        {
            get
            {
                var tp = new TaskParams();
                tp.Add("query", new QueryManager(Request));
                if (RequestContext.RouteData?.Values.TryGetValue("id", out var id) == true && id is string text)
                    tp.Add("id", text.TrimEnd('/'));
                return tp;
            }
        }

        /// <summary>
        /// Whether the caller has opened a transaction, so that writes are queued on it.
        /// </summary>
        protected bool IsTransactionBegin => GetLogin().Transaction != null;

        protected void AddTransaction(TransactionItem item)
        {
            GetLogin().Transaction.Add(item);
        }

        /// <summary>
        /// The cached login of the token's "jlogin" claim. A login the service does not hold live
        /// (after a restart) logs in to the ERP again with the claim's credentials.
        /// </summary>
        private JLogin GetLogin()
        {
            var claim = (User?.Identity as ClaimsIdentity)?.FindFirst("jlogin") ?? throw new UnauthorizedAccessException("No login in the request's token.");
            var fromToken = new JLogin();
            fromToken.DeSerialize(claim.Value);
            var jLogin = OAuthManager.Self.CachedData(fromToken);
            if (jLogin?.NKernel != null)
                return jLogin;
            var result = OAuthManager.Self.LogIn(jLogin ?? fromToken);
            if (!result.IsSuccessful)
                throw new UnauthorizedAccessException(result.ErrorDesc);
            return result.Data;
        }

        /// <summary>
        /// Runs the business call on the pool with the caller's login and answers 200 with its result,
        /// or with an Unidentified_Error result when it throws; the wait ends after the thread timeout.
        /// </summary>
        protected HttpResponseMessage RunOnPool(TaskParams tp, Func<TaskParams, object> call)
        {
            WorkItemCallback work = state =>
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, call((TaskParams)state));
                }
                catch (Exception exc)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<object>(ErrorHelper.ErrorCode.Unidentified_Error, exc));
                }
            };
            return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(work, tp, tp.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
        }

        /// <summary>
        /// Queues the write on the open transaction and answers that it was added.
        /// </summary>
        protected HttpResponseMessage AddToTransaction(TaskParams tp, string className, string functionName, string returnValue)
        {
            AddTransaction(new TransactionItem { ClassName = className, FunctionName = functionName, Param = tp, ReturnValue = returnValue });
            return Request.CreateResponse(HttpStatusCode.OK, new TResult<object>(ErrorHelper.ErrorCode.RecordAddedToTransaction));
        }

        /// <summary>
        /// The model's description, or an Unidentified_Error result when it fails.
        /// </summary>
        protected HttpResponseMessage ReturnDefinition(Type model)
        {
            try
            {
                return Request.CreateResponse(HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(model));
            }
            catch (Exception exc)
            {
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.Unidentified_Error, exc));
            }
        }

        /// <summary>
        /// A service's swagger document as it is; 404 when there is none.
        /// </summary>
        protected HttpResponseMessage ReturnServiceDescription(Func<string> describe)
        {
            try
            {
                var description = describe();
                return string.IsNullOrEmpty(description) ? ReturnError(HttpStatusCode.NotFound) : ReturnStringResponse(description);
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        protected HttpResponseMessage ReturnError(HttpStatusCode statusCode)
        {
            return Request.CreateResponse(statusCode);
        }

        /// <summary>
        /// A JSON text as the body, as it is.
        /// </summary>
        protected HttpResponseMessage ReturnStringResponse(string json)
        {
            return new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent(json, Encoding.UTF8, "application/json") };
        }

        protected HttpResponseMessage ReturnResponse(object data)
        {
            return Request.CreateResponse(HttpStatusCode.OK, data);
        }

        protected HttpResponseMessage ReturnInternalServerError(Exception ex)
        {
            LogMe.Add(ex, Request?.RequestUri?.ToString());
            return Request.CreateResponse(HttpStatusCode.InternalServerError, new TResult<string>(ErrorHelper.ErrorCode.Exception, ex));
        }

        /// <summary>
        /// Releases an ERP object when it is a COM object.
        /// </summary>
        protected void DisposeComObject(object comObject)
        {
            if (comObject != null && Marshal.IsComObject(comObject))
                Marshal.ReleaseComObject(comObject);
        }
    }
}
