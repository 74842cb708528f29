/*
 * Serves two authorised GET routes for the version-2 API: one returns the Swagger document text
 * and the other returns a fixed catalogue of version-2 resources with links to their descriptions.
 * Each public action reads the request's task parameters, queues its private worker on the shared
 * thread pool with the caller's login, waits for the work item's result and returns it as the HTTP
 * response. Each worker builds its own response, so a failure inside a worker comes back as a
 * response rather than an exception. The actions' own catch blocks therefore see only failures
 * from queuing, waiting or casting.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using System.Web.Http.Routing;
using IxsaVo.Rest.Service.Helper.Extensions;
using Swashbuckle.Swagger.Annotations;
using IxsaVo.Rest.Core.Base;
using IxsaVo.Rest.Core.BLL;
using IxsaVo.Rest.Core.Models;
using IxsaVo.Rest.Core.Models.OAuth;
using Newtonsoft.Json;
using IxsaVo.Rest.Client.Model.Describe;
using Newtonsoft.Json.Linq;
using IxsaVo.Rest.Utils;
using IxsaVo.Rest.Service.Helper;

namespace IxsaVo.Rest.Service.Controllers
{
	public class Services_v2_Controller : BaseController
	{
		/// <summary>
		/// Authorize makes Web API reject unauthenticated callers before the action runs, so no
		/// work is queued for them.
		/// </summary>
		[Authorize]
		[HttpGet]
		[Route("api/v2/services")]
		[ResponseType(typeof(JObject))]
		[ActionSwaggerDescription("Genel|Rest|Public", "")]
		[SwaggerResponse(HttpStatusCode.InternalServerError)]
		[SwaggerResponse(HttpStatusCode.BadRequest)]
		[SwaggerResponse(HttpStatusCode.Unauthorized)]
		[SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage GetSwagger()
		{
			try
			{
				var TP = GetTaskParam;
				// TP is passed as the work item's argument, and its "auth" entry is passed as a
				// JLogin; the as-cast yields null rather than throwing when that entry holds
				// another type. The direct cast relies on GetInternalSwagger returning an
				// HttpResponseMessage; any other value raises InvalidCastException, which the
				// catch below handles.
				HttpResponseMessage result = (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalSwagger, TP, TP.Get("auth") as JLogin, false).GetResult();
				return result;
			}
			catch (Exception ex)
			{
				// Reached only for failures around queuing, waiting or the cast; errors inside the
				// worker arrive as ordinary responses instead.
				return ReturnInternalServerError(ex);
			}
		}
		
		/// <summary>
		/// Runs on a pool thread and receives the TaskParams queued by GetSwagger as a plain
		/// object, so it casts the argument again before use.
		/// </summary>
		private object GetInternalSwagger(object taskParameters)
		{
			TaskParams TP = taskParameters as TaskParams;
			// When the argument is not usable TaskParams, the reply is a bare 500 with no message,
			// unlike the catch below, which carries the exception text.
			if (TP.isAssigned())
			{
				try
				{
					string versionName = "v2";
					// The description is looked up by document kind "swagger" and version "v2"; an
					// unassigned result becomes a 404.
					string doc = SwaggerHelper.Self.GetServiceDescription("swagger", versionName, TP);
					if (doc.isAssigned())
					{
						return this.ReturnStringResponse(doc);
					}
					else
					{
						return this.ReturnError(HttpStatusCode.NotFound);
					}
				}
				catch (Exception ex)
				{
					// Builds the 500 from the controller's Request on the pool thread, with the
					// exception message as the body.
					return this.Request.CreateResponse(HttpStatusCode.InternalServerError, ex.Message);
				}
			}
			else
			{
				return this.ReturnError(HttpStatusCode.InternalServerError);
			}
		}

		[Authorize]
		[HttpGet]
		[Route("api/v2/services/describe")]
		[ResponseType(typeof(ResourceApiRepository))]
		[ActionSwaggerDescription("Genel|Rest|Public", "")]
		[SwaggerResponse(HttpStatusCode.InternalServerError)]
		[SwaggerResponse(HttpStatusCode.BadRequest)]
		[SwaggerResponse(HttpStatusCode.Unauthorized)]
		[SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage Get()
		{
			try
			{
				var TP = GetTaskParam;
				// Same queue-and-wait pattern as GetSwagger, with GetInternal as the worker.
				HttpResponseMessage result = (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternal, TP, TP.Get("auth") as JLogin, false).GetResult();
				return result;
			}
			catch (Exception ex)
			{
				return ReturnInternalServerError(ex);
			}
		}
		
		private object GetInternal(object taskParameters)
		{
			//	Get Queryparser
			TaskParams TP = taskParameters as TaskParams;
			if (TP.isAssigned())
			{
				try
				{
					// If the "query" entry is not a QueryManager, the as-cast gives null and
					// reading qpm throws NullReferenceException, which the catch turns into a 500
					// carrying that message.
					RequestParamManager qpm = (TP.Get("query") as QueryManager).qpm;

					ResourceApiRepository apiList = new ResourceApiRepository();

					// Version and base URL come from the parsed request, so the catalogue reflects
					// how it was called; resourcePath stays null at catalogue level.
					apiList.apiVersion = qpm.Version;
					apiList.basePath = qpm.Url;
					apiList.resourcePath = null;
					
					// Every entry has the same shape: the resource route, a label, a schema link
					// to a services route, and operations set to null, so the catalogue carries
					// links rather than operation details. Entries appear in the response in the
					// order they are added here.
					ResourceApi apiARPs = new ResourceApi();
					apiARPs.path = "/api/v2/ARPs";
					apiARPs.description = "ARPs Operations";
					apiARPs.schema.href = "/api/v2/services/ARPs";
					apiARPs.operations = null;
					apiList.apis.Add(apiARPs);
					
					ResourceApi apiCompaniesInfo = new ResourceApi();
					apiCompaniesInfo.path = "/api/v2/CompaniesInfo";
					apiCompaniesInfo.description = "CompaniesInfo Operations";
					apiCompaniesInfo.schema.href = "/api/v2/services/CompaniesInfo";
					apiCompaniesInfo.operations = null;
					apiList.apis.Add(apiCompaniesInfo);
					
					ResourceApi apiExRates = new ResourceApi();
					apiExRates.path = "/api/v2/ExRates";
					apiExRates.description = "ExRates Operations";
					apiExRates.schema.href = "/api/v2/services/ExRates";
					apiExRates.operations = null;
					apiList.apis.Add(apiExRates);
					
					ResourceApi apiForExs = new ResourceApi();
					apiForExs.path = "/api/v2/ForExs";
					apiForExs.description = "ForExs Operations";
					apiForExs.schema.href = "/api/v2/services/ForExs";
					apiForExs.operations = null;
					apiList.apis.Add(apiForExs);
					
					ResourceApi apiItems = new ResourceApi();
					apiItems.path = "/api/v2/Items";
					apiItems.description = "Items Operations";
					apiItems.schema.href = "/api/v2/services/Items";
					apiItems.operations = null;
					apiList.apis.Add(apiItems);
					
					ResourceApi apiItemSlips = new ResourceApi();
					apiItemSlips.path = "/api/v2/ItemSlips";
					apiItemSlips.description = "ItemSlips Operations";
					apiItemSlips.schema.href = "/api/v2/services/ItemSlips";
					apiItemSlips.operations = null;
					apiList.apis.Add(apiItemSlips);
					
					ResourceApi apiMixedReceiptsMain = new ResourceApi();
					apiMixedReceiptsMain.path = "/api/v2/MixedReceiptsMain";
					apiMixedReceiptsMain.description = "MixedReceiptsMain Operations";
					apiMixedReceiptsMain.schema.href = "/api/v2/services/MixedReceiptsMain";
					apiMixedReceiptsMain.operations = null;
					apiList.apis.Add(apiMixedReceiptsMain);
					
					ResourceApi apipublic = new ResourceApi();
					apipublic.path = "/api/v2/public";
					apipublic.description = "public Operations";
					apipublic.schema.href = "/api/v2/services/public";
					apipublic.operations = null;
					apiList.apis.Add(apipublic);
					
					ResourceApi apiQueries = new ResourceApi();
					apiQueries.path = "/api/v2/Queries";
					apiQueries.description = "Queries Operations";
					apiQueries.schema.href = "/api/v2/services/Queries";
					apiQueries.operations = null;
					apiList.apis.Add(apiQueries);
					
					ResourceApi apirevoke = new ResourceApi();
					apirevoke.path = "/api/v2/revoke";
					apirevoke.description = "revoke Operations";
					apirevoke.schema.href = "/api/v2/services/revoke";
					apirevoke.operations = null;
					apiList.apis.Add(apirevoke);
					
					// The open, commit and rollback transaction routes are listed as three
					// separate resources, each with its own description link.
					ResourceApi apiOpenTransaction = new ResourceApi();
					apiOpenTransaction.path = "/api/v2/OpenTransaction";
					apiOpenTransaction.description = "OpenTransaction Operations";
					apiOpenTransaction.schema.href = "/api/v2/services/OpenTransaction";
					apiOpenTransaction.operations = null;
					apiList.apis.Add(apiOpenTransaction);
					
					ResourceApi apiCommitTransaction = new ResourceApi();
					apiCommitTransaction.path = "/api/v2/CommitTransaction";
					apiCommitTransaction.description = "CommitTransaction Operations";
					apiCommitTransaction.schema.href = "/api/v2/services/CommitTransaction";
					apiCommitTransaction.operations = null;
					apiList.apis.Add(apiCommitTransaction);
					
					ResourceApi apiRollBackTransaction = new ResourceApi();
					apiRollBackTransaction.path = "/api/v2/RollBackTransaction";
					apiRollBackTransaction.description = "RollBackTransaction Operations";
					apiRollBackTransaction.schema.href = "/api/v2/services/RollBackTransaction";
					apiRollBackTransaction.operations = null;
					apiList.apis.Add(apiRollBackTransaction);
					
					// The filled repository becomes the response body through ReturnResponse.
					return this.ReturnResponse(apiList);
				}
				catch (Exception ex)
				{
					return this.Request.CreateResponse(HttpStatusCode.InternalServerError, ex.Message);
				}
			}
			else
			{
				// Same bare 500 as in GetInternalSwagger when the parameters are unusable.
				return this.ReturnError(HttpStatusCode.InternalServerError);
			}
		}
	}
}
