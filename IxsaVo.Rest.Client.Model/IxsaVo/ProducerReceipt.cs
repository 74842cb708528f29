using System.Collections.Generic;
using Newtonsoft.Json;
namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    /// <summary>
    /// Tarım ve Hayvancılık satış ekranında kullanılan ve bu ekrana ait kayıt işlemlerinde gerekiyen bilgiler.
    /// </summary>
    public class ProducerReceipt
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Ziraat servis Fonksiyon No
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        /// <summary>
        /// Set separately from Kalems; nothing here keeps it equal to the number of lines in the
        /// list.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? KalemAdedi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ProducerReceiptHeader Ust { get; set; }

        /// <summary>
        /// A null list is left out; an empty list is written as [].
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ProducerReceiptLines> Kalems { get; set; }
    }
}
