/*
 * Sits in the Web API message pipeline and writes two LogMe lines per call. The first holds the
 * request's method, URI and body before the request is passed on. The second holds the status
 * code, method, URI and body once the inner handlers answer.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using IxsaVo.Rest.Core.Helper;

namespace IxsaVo.Rest.Service.Handlers
{
    /// <summary>
    /// Logs each request and its response with their bodies.
    /// </summary>
    public class MessageLoggingHandler : DelegatingHandler
    {
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // A request without content is logged with an empty body instead of failing on null.
            // The response side at 107 does the same.
            var requestBody = request.Content == null ? "" : await request.Content.ReadAsStringAsync();
            LogMe.Add($"Request {request.Method} {request.RequestUri} {requestBody}");

            var response = await base.SendAsync(request, cancellationToken);

            var responseBody = response.Content == null ? "" : await response.Content.ReadAsStringAsync();
            LogMe.Add($"Response {(int)response.StatusCode} {request.Method} {request.RequestUri} {responseBody}");
            return response;
        }
    }
}
