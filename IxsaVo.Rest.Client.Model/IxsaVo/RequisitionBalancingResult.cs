/*
 * Describes one row of a requisition balancing result as a flat Json.NET object with nullable
 * properties that are omitted when null. Several values come in pairs: an Eski-prefixed field
 * beside a plain or Yeni-prefixed field of the same type. Each member of a pair is set and
 * serialized independently. The class holds no logic, so any comparison of a pair is left to its
 * users.
 */
using Newtonsoft.Json;
using System;
using System.Net.Http;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    #region RequisitionBalancingResult
    public class RequisitionBalancingResult
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SiparisNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SipKont { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SaticiKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SaticiIsim { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokIsim { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IslemTipi { get; set; }

        /// <summary>
        /// EskiTeslimTarihi/TeslimTarihi and EskiMiktar/Miktar each pair two nullable values of the
        /// same type. Either member can be null, and then it is omitted, without affecting the
        /// other.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? EskiTeslimTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? TeslimTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? EskiMiktar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DepoKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? RevizeEdildi { get; set; }

        /// <summary>
        /// Secim and RevizeEdildi are bool?, so false is written explicitly and only null is
        /// dropped.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Secim { get; set; }

        /// <summary>
        /// GuncellenecekSaha is a nullable enum and is omitted when unset.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Enums.JTDengelemeGuncellenecekSaha? GuncellenecekSaha { get; set; }

        /// <summary>
        /// The Yeni and Eski MusSip fields come as a string number plus an int? Kont value,
        /// mirroring SiparisNo with SipKont above.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YeniMusSipNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EskiMusSipNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? YeniMusSipKont { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? EskiMusSipKont { get; set; }
    }
    #endregion
}
