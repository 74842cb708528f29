using System.Net.Http;

namespace IxsaVo.Rest.Core.Models
{
    /// <summary>
    /// The request's query parameters (qpm).
    /// </summary>
    public class QueryManager
    {
        public RequestParamManager qpm { get; set; }

        public QueryManager(RequestParamManager qpm)
        {
            this.qpm = qpm;
        }

        public QueryManager(HttpRequestMessage request) : this(new RequestParamManager(request))
        {
        }
    }
}
