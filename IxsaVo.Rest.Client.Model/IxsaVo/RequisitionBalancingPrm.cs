/*
 * Gathers the parameters of a requisition balancing request into one flat Json.NET object made of
 * strings, dates, ints, bool? flags and nullable enums. Each property is omitted from the JSON
 * when null. Every bool? therefore has three states: true, false, or left to the server by
 * omission. The class has no methods and fills in no defaults.
 */
using Newtonsoft.Json;
using System;
using System.Net.Http;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    #region RequisitionBalancingPrm
    public class RequisitionBalancingPrm
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Oturum { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FabrikaKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YapKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TalepBaslangicNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? TalepKayitTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TalepleriBildirimTarihineAc { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SaticiKodu { get; set; }

        /// <summary>
        /// StokDepoKullan, TalepleriBildirimTarihineAc, IhtiyaclarinTumSaticilariGetirilsin and
        /// MevcutMrpYedeklensin are all bool?, so writing false differs from leaving them unset.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? StokDepoKullan { get; set; }

        /// <summary>
        /// MalKabulDepoKodu is an int?, unlike the string codes around it, so it must be given as a
        /// number.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? MalKabulDepoKodu { get; set; }

        /// <summary>
        /// The Kisit strings are passed into the JSON as given. This class does not parse or
        /// validate them.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SaticiKoduKisit { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SaticiIleriKisit { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? IhtiyaclarinTumSaticilariGetirilsin { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Enums.JTSaticiKoduBosIhtiyaclar? SaticiKoduBosIhtiyaclar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MrpIleriKisit { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokIleriKisit { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Enums.JTGruplamaSecenekTipi? GruplamaSecenegi { get; set; }

        /// <summary>
        /// GrupDetaySure is a bare int?, and GrupDetaySureTipi is a separate nullable enum set next
        /// to it. Each is omitted on its own when null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? GrupDetaySure { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Enums.JTGrupDetaySureTipi? GrupDetaySureTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MevcutMrpYedeklensin { get; set; }
    }
    #endregion
}
