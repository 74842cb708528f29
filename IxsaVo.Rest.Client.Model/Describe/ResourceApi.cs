using System.Collections.Generic;

namespace IxsaVo.Rest.Client.Model.Describe
{
    /// <summary>
    /// One resource of the catalogue, with the link to its description.
    /// </summary>
    public class ResourceApi
    {
        public string path { get; set; }
        public string description { get; set; }
        public ResourceApiSchema schema { get; set; } = new ResourceApiSchema();
        public List<object> operations { get; set; }
    }

    public class ResourceApiSchema
    {
        public string href { get; set; }
    }
}
