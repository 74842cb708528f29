/*
 * Holds one account record as a flat Newtonsoft.Json data object with no behavior of its own.
 * Every member carries the same JsonProperty setting, so serializing leaves out each property that
 * is null, and a JSON null met while reading is skipped rather than assigned. Numbers and dates
 * are nullable, so a missing value stays distinct from zero or from the default date.
 */
using System;
using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class GLAccountsPrimInfo
    {
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public Meta Meta { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string Name { get; set; }
       
       /// <summary>
       /// Nullable int, so a payload that omits this key leaves it null rather than 0. Because
       /// nulls are ignored when writing, an unset code is not sent at all instead of being sent as
       /// 0.
       /// </summary>
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public int?Sube_Kodu { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public int?ISLETME_KODU { get; set; }
       
       /// <summary>
       /// Kept as a string, so leading zeros or separators in the code survive the round trip; no
       /// format is checked here.
       /// </summary>
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string Hesap_Kodu { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string Agm { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string Hs_Adi { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string Hs_Yd_Adi { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string Hs_Grkod { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string Olcu_Birim { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string Hs_Blkz { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string Calis_Tip { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string Calis_Bag { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string DOVIZLIMI { get; set; }
       
       /// <summary>
       /// DOVIZLIMI above is a string but this is an int?, so the two are read and written with
       /// different JSON types.
       /// </summary>
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public int?DOVIZ_TIPI { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string Hesaplamaturu { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string Dovizkontrol { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string Update_Kodu { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string RefKodlu_Calis { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string Yedek1 { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string Yedek2 { get; set; }
       
       /// <summary>
       /// The Yedek slots mix types: 1, 2, 5 and 6 are strings, 3 and 4 are double?, and 7 to 9 are
       /// int?, so a JSON value must match its slot's type to be read.
       /// </summary>
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public double?Yedek3 { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public double?Yedek4 { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string Yedek5 { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string Yedek6 { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public int?Yedek7 { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public int?Yedek8 { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public int?Yedek9 { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string KayitYapanKul { get; set; }
       
       /// <summary>
       /// Read through Newtonsoft's date handling; an absent or null value leaves it null, and
       /// while null it is left out of the output.
       /// </summary>
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public DateTime?KayitTarihi { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string DuzeltmeYapanKul { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public DateTime?DuzeltmeTarihi { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string OnayTipi { get; set; }
       
       /// <summary>
       /// An int?, while OnayTipi above is a string; each is left out of the output on its own when
       /// null, so one can be sent without the other.
       /// </summary>
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public int?OnayNum { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string Enf_Fark_HesKod { get; set; }
    }
}
