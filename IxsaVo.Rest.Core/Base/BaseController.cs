using System;
using System.Net;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Web.Http;
using IxsaVo.Rest.Core.Helper;
using IxsaVo.Rest.Core.Models.DTO;

namespace IxsaVo.Rest.Core.Base
{
    /// <summary>
    /// Base of the service's controllers: the request's task parameters, transactions and the
    /// common answers.
    /// </summary>
    public abstract class BaseController : ApiController
    {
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
