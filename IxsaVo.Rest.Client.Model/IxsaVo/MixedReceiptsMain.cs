using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    /// <summary>
    /// Net.Sis'te tahsilat ve POS fiş Bilgisi(Fiş no olarak normal tahsilatta _FATIRS_NO,POS tahsilatında _VARIS_FIS_NO numarası dönülür.)
    /// IxsaVo Servisinde TahsilatMixedEkle EndPoint’ine girilen encData değerine göre kullanılır.
    /// </summary>
    public class MixedReceiptsMain
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KasaKod { get; set; }

        /// <summary>
        /// Left out while null. With default Newtonsoft settings, a set value is written as an ISO
        /// 8601 date string.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? IslemTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BelgeNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DOVTIP { get; set; }

        /// <summary>
        /// Sent as its own field and not derived from Tahsilats. It keeps whatever value was set,
        /// even when the list holds a different number of items.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? TahsilatKalemAdedi { get; set; }

        /// <summary>
        /// POS Bağlantı No
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? BaglantiNo { get; set; }

        /// <summary>
        /// A null list is left out, but an empty list is still written as [].
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<MixedReceipts> Tahsilats { get; set; }
    }
}
