// Part of the Swashbuckle.Core stand-in (see SwaggerGenerator.cs).
using System;
using System.Net;

namespace Swashbuckle.Swagger.Annotations
{
    /// <summary>
    /// A status code the action may answer with; the document lists it among the operation's responses.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class, AllowMultiple = true)]
    public class SwaggerResponseAttribute : Attribute
    {
        public SwaggerResponseAttribute(HttpStatusCode statusCode)
        {
            StatusCode = statusCode;
        }

        public HttpStatusCode StatusCode { get; }
    }
}
