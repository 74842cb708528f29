/*
 * Exposes the WorkFlow resource under api/v2. It offers an authorized GET that lists records and
 * an authorized POST that saves one. Two endpoints without Authorize return the model description
 * and the Swagger text. GET and POST pass their work to ThreadPoolManager, which runs GetInternal
 * or PostInternal with the request's TaskParams and login, then waits up to
 * Constant.TimeoutForThreadsAsMilliSeconds for the response. While a transaction is open, POST
 * only queues the call for later execution instead of saving.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using Newtonsoft.Json.Linq;
using IxsaVo.Rest.Core.Base;
using IxsaVo.Rest.Core.Models.DTO;
using IxsaVo.Rest.Core.Models;
using IxsaVo.Rest.Core.BLL;
using IxsaVo.Rest.Core.Helper;
using IxsaVo.Rest.Client.Model.IxsaVo;
using IxsaVo.Rest.Dorlevel;
using IxsaVo.Rest.Service.Helper;
using IxsaVo.Rest.Service.Helper.Extensions;
using IxsaVo.Rest.Utils;

namespace IxsaVo.Rest.Service.Controllers
{
    /// <summary>
    /// GetTaskParam, IsTransactionBegin, AddTransaction and the Return* helpers come from the base
    /// class.
    /// </summary>
    public class WorkFlow_v2_Controller : BaseController
    {

        [HttpGet, Authorize]
        [Route("api/v2/WorkFlow")]		
        [ResponseType(typeof(TSelectData<WorkFlow>))]
        [ActionSwaggerDescription("Genel|İş Akış|Kayıt")] 
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get()
        {
            try
            {
                TaskParams tp = GetTaskParam;

                // The "auth" entry is passed as the caller's login; "as" gives null if it is not a
                // JLogin. The result is cast to HttpResponseMessage because both workers return
                // one.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternal, tp, tp.Get("auth") as Core.Models.OAuth.JLogin, false).GetResult(Core.Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
				return ReturnInternalServerError(ex);
            }
        }

        [HttpPost, Authorize]
        [Route("api/v2/WorkFlow")]		
        [ResponseType(typeof(TResult<WorkFlow>))]
        [ActionSwaggerDescription("Genel|İş Akış|Kayıt")] 
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Post(WorkFlow restRecord)
        {
            try
            {
                TaskParams tp = GetTaskParam;
				// The body is stored under "dto" so that WFTObjectBll can read it, both now and
				// when a queued transaction runs later.
				tp.Add("dto", restRecord);

				if (IsTransactionBegin)
				{
					// The target is named by a class, assembly and method string, so the compiler
					// does not catch a rename of WFTObjectBll or its PostInternal. The same tp,
					// including the dto, is kept as Param.
					AddTransaction(new TransactionItem { ClassName = "IxsaVo.Rest.Dorlevel.WFTObjectBll,IxsaVo.Rest.Dorlevel", FunctionName = "PostInternal", Param = tp, ReturnValue = "TResult<WorkFlow>" });
					// The client gets 200 with RecordAddedToTransaction, not a saved record.
					return Request.CreateResponse(HttpStatusCode.OK, new TResult<WorkFlow>(ErrorHelper.ErrorCode.RecordAddedToTransaction));
				}

				return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(PostInternal, tp, tp.Get("auth") as Core.Models.OAuth.JLogin, false).GetResult(Core.Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
				return ReturnInternalServerError(ex);
            }
        }

		/// <summary>
		/// Runs on a pool thread. A null or non-TaskParams argument gives 500. An exception from
		/// WFTObjectBll still gives 200, with UnknownErrorMessage and the exception carried inside
		/// TSelectData, so the error shows only in the body.
		/// </summary>
		private object GetInternal(object taskParameters)
		{
			var tp = taskParameters as TaskParams;

			if (UtiliyExtentions.isAssigned(tp))
			{
				try
				{
					return Request.CreateResponse(HttpStatusCode.OK, new WFTObjectBll(tp).GetInternal());
				}
				catch (Exception ex)
				{
					return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<WorkFlow>(ErrorHelper.ErrorCode.UnknownErrorMessage, ex));
				}
			}
			else
			{
				return ReturnError(HttpStatusCode.InternalServerError);
			}
		}

		/// <summary>
		/// Same shape as GetInternal, but it calls PostInternal on WFTObjectBll and wraps errors in
		/// TResult&lt;WorkFlow&gt;.
		/// </summary>
		private object PostInternal(object taskParameters)
		{
			var tp = taskParameters as TaskParams;

			if (UtiliyExtentions.isAssigned(tp))
			{
				try
				{
					return Request.CreateResponse(HttpStatusCode.OK, new WFTObjectBll(tp).PostInternal());
				}
				catch (Exception ex)
				{
					return Request.CreateResponse(HttpStatusCode.OK, new TResult<WorkFlow>(ErrorHelper.ErrorCode.UnknownErrorMessage, ex));
				}
			}
			else
			{
				return ReturnError(HttpStatusCode.InternalServerError);
			}
		}

        [HttpGet]
        [Route("api/v2/definitions/WorkFlow")]		
		[ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon")]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Describe()
        {
            try
            {
                TaskParams tp = GetUnAuthTaskParam;

                // No login is needed because the route has no Authorize. The description is built
                // from the client model type WorkFlow.
                return Request.CreateResponse(HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(typeof(Client.Model.IxsaVo.WorkFlow)));
            }
            catch (Exception ex)
            {
                // Errors come back as 200 with UnknownErrorMessage inside TResult<string>.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.UnknownErrorMessage, ex));
            }
        }	
        
		[HttpGet]	
        [Route("api/v2/services/WorkFlow")]		
		[ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon")]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetServiceSwagger()
        {
            try
            {
                TaskParams tp = GetUnAuthTaskParam;

				// Unlike Get and Post, the Swagger text is built on the request thread, not
				// through ThreadPoolManager.
				return (HttpResponseMessage)GetInternalSwagger(tp);
            }
            catch (Exception ex)
            {
				return ReturnInternalServerError(ex);
            }
        }

		private object GetInternalSwagger(object taskParameters)
		{
			var tp = taskParameters as TaskParams;

			if (UtiliyExtentions.isAssigned(tp))
			{
				try
				{
					// Asks for the "WorkFlow" resource at version "v2". An unassigned result
					// becomes 404.
					var swaggerString = SwaggerHelper.Self.GetServiceDescription("WorkFlow", "v2", tp);

					if (UtiliyExtentions.isAssigned(swaggerString))
					{
						return ReturnStringResponse(swaggerString);
					}
					else
					{
						return ReturnError(HttpStatusCode.NotFound);
					}
				}
				catch (Exception ex)
				{
					// Here failures give 500 with only the exception message, unlike the
					// 200-with-error-code replies of GetInternal and PostInternal.
					return Request.CreateResponse(HttpStatusCode.InternalServerError, ex.Message);
				}
			}
			else
			{
				return ReturnError(HttpStatusCode.InternalServerError);
			}
		}
		    }
}
