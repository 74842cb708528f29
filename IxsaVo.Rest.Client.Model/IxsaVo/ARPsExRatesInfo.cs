/*
 * Holds a set of optional values that Newtonsoft.Json writes and reads as one JSON object. Every
 * member is nullable and marked to ignore nulls, so only the values a caller has set appear in the
 * output, and an instance with nothing set serializes to "{}". Several members come in same-typed
 * pairs whose names differ only by a 1/2, Bas/Son or Bas/Bit suffix, so each end of a pair can be
 * set or left out on its own.
 */
using IxsaVo.Rest.Client.Model.Enums;
using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class ARPsExRatesInfo
    {
        /// <summary>
        /// Meta is a reference-typed member and is dropped from the JSON while it is null, so
        /// callers that need it must assign it before serializing.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariKodu1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariKodu2 { get; set; }
        /// <summary>
        /// Because the enum is nullable, null means "not sent", while an explicit value of 0 (the
        /// enum's default) is still written out.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTKurFarkiTipi? Tip { get; set; }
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
        /// Nullable dates let an unset bound be left out entirely instead of being sent as
        /// DateTime.MinValue.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? BasTarih { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? BitTarih { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTHareketTipAraligi? HareketTipbas { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTHareketTipAraligi? HareketTipson { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? KurTarihi { get; set; }
        /// <summary>
        /// These are int? so that 0 can be sent as a real value, for example DovTipBas = 0 is
        /// written as 0 while null is left out.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DovTipBas { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DovTipSon { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ReferansKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTBorcAlacak? BorcAlacak { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTDovCevrimTipi? DovizCevrimTipi { get; set; }
        /// <summary>
        /// Each bool? flag has three states, and false is written as false, so only null lets the
        /// receiving side apply its own default.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SifirBakiyeDahilMi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SubeKirilimli { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TLTutarlarBasilmasin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SadeceSifirBakiyeliler { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        /// <summary>
        /// Sadece Doviz Bakiyesi Olan Carileri Getir
        /// </summary>
        public bool? SadeceDovizliCariler { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? DovizBakiyesiSifirOlanlarDahil { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? IcindeBulunanSubeHareketleriGoster { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProjeKoduAralik1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProjeKoduAralik2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTTarihAraligi? TarihAraligi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? ProjeKoduKirilimli { get; set; }
    }
}
