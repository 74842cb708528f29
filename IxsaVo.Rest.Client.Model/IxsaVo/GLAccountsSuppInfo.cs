/*
 * Carries a second set of fields for an account record, keyed by the Kod string, as a plain
 * Newtonsoft.Json data object. Eight numeric slots (Kull1N to Kull8N, double?) and eight text
 * slots (Kull1S to Kull8S) sit beside nine Yedek slots and the audit fields. Every member ignores
 * nulls, so a sparse object serializes to only the properties that were set.
 */
using System;
using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class GLAccountsSuppInfo
    {
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public Meta Meta { get; set; }
       
       /// <summary>
       /// A string key; nothing here requires it to be set, and a null Kod is simply left out of
       /// the JSON.
       /// </summary>
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string Kod { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public DateTime?KayitTarihi { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string KayitYapanKul { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public DateTime?DuzeltmeTarihi { get; set; }
       
       /// <summary>
       /// Stored as double? rather than decimal, so values pass through binary floating point; a
       /// JSON number such as 0.1 is kept as the nearest double.
       /// </summary>
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public double?Kull1N { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public double?Kull2N { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public double?Kull3N { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public double?Kull4N { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public double?Kull5N { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public double?Kull6N { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public double?Kull7N { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public double?Kull8N { get; set; }
       
       /// <summary>
       /// The text slots carry no length limit here, so whatever length the payload holds is kept
       /// as it is.
       /// </summary>
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string Kull1S { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string Kull2S { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string Kull3S { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string Kull4S { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string Kull5S { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string Kull6S { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string Kull7S { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string Kull8S { get; set; }
       
       /// <summary>
       /// The Yedek slots follow the same type pattern as in GLAccountsPrimInfo: 1, 2, 5 and 6 are
       /// strings, 3 and 4 are double?, and 7 to 9 are int?.
       /// </summary>
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string Yedek1 { get; set; }
       
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string Yedek2 { get; set; }
       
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
       
       /// <summary>
       /// Paired with DuzeltmeTarihi; each is left out of the output on its own when null, so one
       /// can be sent without the other.
       /// </summary>
       [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string DuzeltmeYapanKul { get; set; }
    }
}
