/*
 * An action filter whose two overrides only call the base implementation, so applying it to a Web
 * API action adds no behaviour of its own.
 */
using System.Web.Http.Controllers;
using System.Web.Http.Filters;

namespace IxsaVo.Rest.Service.Providers
{
    public class TraceRequestAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuting(HttpActionContext actionContext)
        {
            base.OnActionExecuting(actionContext);
        }

        public override void OnActionExecuted(HttpActionExecutedContext actionExecutedContext)
        {
            base.OnActionExecuted(actionExecutedContext);
        }
    }
}
