using System.Collections.Generic;

namespace IxsaVo.Rest.Client.Model.Describe
{
    /// <summary>
    /// The catalogue of the service's resources.
    /// </summary>
    public class ResourceApiRepository
    {
        public string apiVersion { get; set; }
        public string basePath { get; set; }
        public string resourcePath { get; set; }
        public List<ResourceApi> apis { get; set; } = new List<ResourceApi>();
    }
}
