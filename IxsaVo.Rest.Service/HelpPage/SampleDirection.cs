using System.Net.Http.Headers;
using System.Web;
using System.Web.Http;
using System.Xml.XPath;
using System.Web.Http.Description;

namespace IxsaVo.Rest.Service.HelpPage
{
    public enum SampleDirection
    {
        /// <summary>
        /// Indicates a request sample.
        /// </summary>
        Request,

        /// <summary>
        /// Indicates a response sample.
        /// </summary>
        Response
    }
}
