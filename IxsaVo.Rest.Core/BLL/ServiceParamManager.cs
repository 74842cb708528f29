/*
 * Process-wide holder of the settings and a shared cache; Param keeps its defaults until Load
 * replaces it.
 */
using System.IO;
using System.Runtime.Caching;
using Newtonsoft.Json;

namespace IxsaVo.Rest.Core.BLL
{
    public class ServiceParamManager
    {
        public static ServiceParamManager Self { get; } = new ServiceParamManager();

        public ServiceParam Param { get; set; } = new ServiceParam();

        public MemoryCache CustomCache { get; } = new MemoryCache("IxsaVo.Rest");

        public void Load(string fileName)
        {
            // Replaces the whole object; if the read or parse throws, the previous Param stays.
            Param = JsonConvert.DeserializeObject<ServiceParam>(File.ReadAllText(fileName));
        }
    }
}
