using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using IxsaVo.Rest.Core.BLL;
using IxsaVo.Rest.Core.Models.OAuth;

namespace IxsaVo.Rest.Core.Helper
{
    /// <summary>
    /// Calls the 64-bit helper service (at My64BitServiceUrl of the settings), which does some ERP work
    /// in the caller's session.
    /// </summary>
    public static class My64BitServiceHelper
    {
        public static My64BitServiceResponse SaveStatementsHeader(JLogin auth, string requestJson, bool isUpdate)
        {
            return Post(auth, "StatementsHeader/Save?isUpdate=" + isUpdate, requestJson);
        }

        public static My64BitServiceResponse DeleteStatementsHeader(JLogin auth, string requestJson)
        {
            return Post(auth, "StatementsHeader/Delete", requestJson);
        }

        private static My64BitServiceResponse Post(JLogin auth, string path, string requestJson)
        {
            LogMe.Add($"64-bit service {path} => {auth.GetLimitedData()}");
            using (var client = new HttpClient())
            {
                var response = client.PostAsync(ServiceParamManager.Self.Param.My64BitServiceUrl + path, new StringContent(requestJson, Encoding.UTF8, "application/json")).Result;
                return JsonConvert.DeserializeObject<My64BitServiceResponse>(response.Content.ReadAsStringAsync().Result);
            }
        }
    }

    /// <summary>
    /// The 64-bit helper service's answer: DataJson holds the saved voucher's key "SERI;NO".
    /// </summary>
    public class My64BitServiceResponse
    {
        public bool IsSuccess { get; set; }
        public string DataJson { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorDescription { get; set; }
    }
}
