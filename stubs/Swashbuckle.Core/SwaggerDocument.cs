// Part of the Swashbuckle.Core stand-in (see SwaggerGenerator.cs): the swagger 2.0 document.
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Swashbuckle.Swagger
{
    public class SwaggerDocument
    {
        public string swagger = "2.0";
        public Info info;
        public string host;
        public string basePath;
        public IList<string> schemes;
        public IDictionary<string, PathItem> paths = new SortedDictionary<string, PathItem>();
        public IDictionary<string, Schema> definitions;
        [JsonExtensionData]
        public IDictionary<string, object> vendorExtensions = new Dictionary<string, object>();
    }

    public class Info
    {
        public string version;
        public string title;
    }

    /// <summary>
    /// Only five verbs are kept, while Swashbuckle's PathItem also has head, options and parameters
    /// fields, so actions answering HEAD or OPTIONS find no field here.
    /// </summary>
    public class PathItem
    {
        public Operation get;
        public Operation put;
        public Operation post;
        public Operation delete;
        public Operation patch;
    }

    public class Operation
    {
        public IList<string> tags;
        public string summary;
        public string operationId;
        public IList<string> consumes;
        public IList<string> produces;
        public IList<Parameter> parameters;
        public IDictionary<string, Response> responses = new SortedDictionary<string, Response>();
        [JsonExtensionData]
        public IDictionary<string, object> vendorExtensions = new Dictionary<string, object>();
    }

    public class Parameter
    {
        public string name;
        [JsonProperty("in")]
        public string @in;
        public string description;
        public bool required;
        public string type;
        public Schema schema;
    }

    public class Response
    {
        public string description;
        public Schema schema;
    }

    public class Schema
    {
        [JsonProperty("$ref")]
        public string @ref;
        public string type;
        public string format;
        public string description;
        public Schema items;
        public IDictionary<string, Schema> properties;
    }
}
