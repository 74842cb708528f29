/*
 * Holds one record of scalar fields as a Json.NET object; ContractsMain carries a list of these in
 * Baglantis. Every member is nullable and omitted from output when null, so partially filled
 * records are sent with only their set keys.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using IxsaVo.Rest.Client.Model;
using IxsaVo.Rest.Client.Model.Enums;
using System;
using System.Web;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class Contracts 
    {
        #region Properties
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Declared as int?, so an incoming value outside the Int32 range fails deserialization
        /// instead of being truncated.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? BaglantiNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TIPI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? BagTutar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KosulKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? KOSULTARIHI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? FIYATTARIHI { get; set; }

        /// <summary>
        /// FatHesBakKontrol and CariHesBakKontrol are bool?, so null, true and false are three
        /// distinct states. Only a non-null value reaches the JSON.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? FatHesBakKontrol { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? CariHesBakKontrol { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string AlisHesKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BorcHesKod { get; set; }

        /// <summary>
        /// ListeFiyat is an int? while IskOran below is a double?, so each incoming value must fit
        /// the numeric type declared for its own member.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? ListeFiyat { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? IskOran { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProjeKodu { get; set; }

        /// <summary>
        /// Cari hareketlerin sanal eklenti kodu bilgisini içerir
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GCKod { get; set; }

        /// <summary>
        /// KOSULTARIHI, FIYATTARIHI and VadeTarihi have no converter attached, so their wire format
        /// comes from the serializer's date settings.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? VadeTarihi { get; set; }
        #endregion
    }
}
