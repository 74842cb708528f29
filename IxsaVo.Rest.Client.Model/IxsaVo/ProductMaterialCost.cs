/*
 * Holds the optional parameters of a product material cost request as a flat Json.NET data object
 * with no methods, constructors or default values. Every property is nullable and tagged
 * NullValueHandling.Ignore, so a property that is never set is left out of the JSON instead of
 * being written as null. The object holds only what its setters were given.
 */
using Newtonsoft.Json;
using System;
using System.Net.Http;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    #region ProductMaterialCost
    public class ProductMaterialCost
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GrupKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KOD1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KOD2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kod3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kod4 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kod5 { get; set; }

        /// <summary>
        /// BasTarih and BitTarih are independent nullable dates, and nothing here checks that one
        /// comes before the other. Either date can be sent alone, or both can be left out.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BasTarih { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BitTarih { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SatIadeDonemORtFiyDegerlen { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SubelerDahil { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SafhaAdedi { get; set; }

        /// <summary>
        /// SQLWhereClause is a plain string that goes into the JSON exactly as assigned. This class
        /// neither builds nor checks its contents.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SQLWhereClause { get; set; }
    }
    #endregion
}
