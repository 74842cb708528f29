/*
 * Describes one statement line as a plain JSON object: codes and text as strings, dates, amounts
 * as nullable doubles, two enum choices, and a nested MasrafDagitim object holding its
 * distribution. Every property is nullable and marked NullValueHandling.Ignore, so an unset field
 * is dropped when serialized and stays null when the key is absent on reading. Nothing here
 * computes or checks values; figures such as Tutar and KdvTutar are carried as given.
 */
using System;
using Newtonsoft.Json;
using IxsaVo.Rest.Client.Model.Enums;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class ForeignTradeExpenseStatementItem
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariBankaKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MasrafKodu { get; set; }
        /// <summary>
        /// Null means the key is omitted; a set value is written by Newtonsoft as its underlying
        /// number unless a string enum converter is configured.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTDekontTip? DekontTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTBFormTipi? BFormTipi { get; set; }
        /// <summary>
        /// Tarih and VadeTarihi are written in Newtonsoft's default ISO 8601 form unless serializer
        /// settings override it; null leaves the key out.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Tarih { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? VadeTarihi { get; set; }
        /// <summary>
        /// bool? has three states, and only null omits the key, so leaving it unset is not the same
        /// as sending false.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? IndirilecekKDV { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BFormCariKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MasrafFaturaNo { get; set; }
        /// <summary>
        /// EXPORTREFNO and DOVIZTIP keep their upper-case names, which the default contract
        /// resolver uses unchanged as JSON keys, so renaming them changes the wire format.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EXPORTREFNO { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FaturaNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TevkifatKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ReferansKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProjeKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PlasiyerKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BelgeTuru { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EkAciklama1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EkAciklama2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EkAciklama3 { get; set; }
        /// <summary>
        /// This is a plain int rather than an enum type, and no mapping or range check is done
        /// here.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DOVIZTIP { get; set; }
        /// <summary>
        /// A zero amount is still written as 0, while null is not written at all, so setting 0 and
        /// leaving the field null reach the receiver differently.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? DovizTutar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Tutar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KdvTutar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar { get; set; }
        /// <summary>
        /// The rates, their codes and their amounts are independent fields; nothing here derives
        /// StopajTutar from StopajOran or SSDFTutar from SsdfOran.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? StopajOran { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StopajMuhKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? SsdfOran { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SSDFMuhKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? StopajTutar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? SSDFTutar { get; set; }
        /// <summary>
        /// Serialized inline under this key; when null, the whole distribution is omitted.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ForeignTradeStatementDistribution MasrafDagitim { get; set; }
    }
}
