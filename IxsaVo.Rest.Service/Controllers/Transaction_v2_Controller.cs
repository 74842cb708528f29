/*
 * Exposes three authorised POST routes that open, commit and roll back the caller's transaction.
 * Each hands the caller's login to one TransactionManager.Self method through the shared Run
 * helper. As a result, all three get their login, their pool execution and their error handling in
 * the same way.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using Swashbuckle.Swagger.Annotations;
using IxsaVo.Rest.Core.Base;
using IxsaVo.Rest.Core.BLL;
using IxsaVo.Rest.Core.Models.DTO;
using IxsaVo.Rest.Core.Models.OAuth;
using IxsaVo.Rest.Service.Helper.Extensions;

namespace IxsaVo.Rest.Service.Controllers
{
    /// <summary>
    /// The caller's transaction: after OpenTransaction the writes are queued, CommitTransaction runs
    /// them in one ERP transaction and RollBackTransaction drops them.
    /// </summary>
    public class Transaction_v2_Controller : BaseController
    {
        /// <summary>
        /// Transaction açar; sonraki kayıt işlemleri kuyruğa alınır.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/OpenTransaction")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Genel|Transaction")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Open()
        {
            // The lambda runs only inside Run, after the login has been taken from the task
            // parameters, so TransactionManager never sees a request without one.
            return Run(jLogin => TransactionManager.Self.Open(jLogin));
        }

        /// <summary>
        /// Kuyruktaki kayıtları tek transaction içinde sırayla çalıştırır; biri başarısız olursa hiçbiri kaydedilmez.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/CommitTransaction")]
        [ResponseType(typeof(TResult<List<object>>))]
        [ActionSwaggerDescription("Genel|Transaction")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Commit()
        {
            return Run(jLogin => TransactionManager.Self.Commit(jLogin));
        }

        /// <summary>
        /// Kuyruktaki kayıtları bırakır.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/RollBackTransaction")]
        [ResponseType(typeof(TResult<int>))]
        [ActionSwaggerDescription("Genel|Transaction")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage RollBack()
        {
            return Run(jLogin => TransactionManager.Self.RollBack(jLogin));
        }

        /// <summary>
        /// Takes the login from the task parameters under the "auth" key. It is cast with "as", so
        /// a missing entry, or one of another type, reaches the call as null instead of throwing
        /// here. The call's return value becomes the response content built by RunOnPool.
        /// </summary>
        private HttpResponseMessage Run(Func<JLogin, object> call)
        {
            try
            {
                return RunOnPool(GetTaskParam, tp => call(tp.Get("auth") as JLogin));
            }
            catch (Exception exc)
            {
                // Only exceptions that escape RunOnPool land here and become a 500 response.
                // Whatever RunOnPool handles itself produces the response it builds.
                return ReturnInternalServerError(exc);
            }
        }
    }
}
