using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Helper
{
    /// <summary>
    /// JSON text of a model; members left null are not written.
    /// </summary>
    public static class JSonSerializer<T>
    {
        public static string Serialize(T obj)
        {
            return JsonConvert.SerializeObject(obj, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
        }
    }
}
