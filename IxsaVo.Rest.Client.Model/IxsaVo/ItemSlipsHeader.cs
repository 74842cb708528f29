/*
 * Holds one record's header values as a flat set of nullable properties that Newtonsoft.Json
 * writes to, and reads from, a single JSON object. Every property has the same JsonProperty
 * attribute with NullValueHandling.Ignore, so serializing writes only the properties that hold a
 * value, and a new instance becomes an empty object. The class has no constructor, methods or
 * checks: callers set whichever properties they need, and the serializer does the rest. Because
 * the value-type properties are nullable, an unset value and a zero stay distinct: only null is
 * left out, while 0, false or a default date is written.
 */
using System;
using System.Net.Http;
using Newtonsoft.Json;

using IxsaVo.Rest.Client.Model.Enums;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    /// <summary>
    /// The attributes set no PropertyName, so each JSON key is the C# property name exactly as
    /// written, including its casing and underscores, unless the serializer settings add a naming
    /// strategy. Renaming a property therefore changes the key sent and the key that is matched
    /// when reading.
    /// </summary>
    public class ItemSlipsHeader
    {
        /// <summary>
        /// When Meta is null, the whole key is left out rather than written as null. When it is
        /// set, its own properties are nested inside this object's JSON and follow their own
        /// attributes.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// With NullValueHandling.Ignore there is no way to send an explicit null to clear a field.
        /// For example, a header with only CariKod set serializes as {"CariKod":"..."} and nothing
        /// else, so the receiver cannot tell a cleared Sube_Kodu from one that was never given.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sube_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FATIRS_NO { get; set; }
        /// <summary>
        /// Under Newtonsoft's default settings a set DateTime is written as ISO 8601 text. The
        /// DateTimeKind of the value decides whether an offset or a Z is appended, so a local time
        /// and a UTC time with the same clock reading produce different strings.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Tarih { get; set; }
        /// <summary>
        /// Enum-typed properties are nullable, so an unset Tip is left out instead of being written
        /// as the enum's zero member. When reading, Newtonsoft accepts either the member name or
        /// its number for an enum value.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFaturaTip? Tip { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KOD1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YEDEK { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KOD2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFaturaTipi? TIPI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }
        /// <summary>
        /// The amount fields are double, which is binary floating point. Sums such as 0.1 + 0.2 do
        /// not come out as exactly 0.3, so comparing totals read from JSON needs a tolerance rather
        /// than ==.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? BRUTTUTAR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KDV { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? DovizTut { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? SAT_ISKT { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? GENELTOPLAM { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? YUVARLAMA { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? MFAZ_ISKT { get; set; }
        /// <summary>
        /// GEN_ISK1O to GEN_ISK3O are three separate properties, not an array. Code that loops over
        /// them has to name each one, and a fourth would need a new property with its own
        /// attribute.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? GEN_ISK1O { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? GEN_ISK2O { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? GEN_ISK3O { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? FAT_ALTM1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? FAT_ALTM2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KS_KODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SIPARIS_NUMARASI { get; set; }
        /// <summary>
        /// An int? set to 0 is still written, for example "ODEMEGUNU":0. Only null makes the key
        /// disappear, so leave it null rather than zero when it should not be sent.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? ODEMEGUNU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? ODEMETARIHI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? ENTEGRE_TRH { get; set; }
        /// <summary>
        /// A bool? has three states here: null omits the key, while false and true are both
        /// written. Setting false is therefore not the same as leaving it unset.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? KDV_DAHILMI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? SIPARIS_TEST { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARI_KOD2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PLA_KODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SIRANO { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DOVIZTIP { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Proje_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KOSULKODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? FIYATTARIHI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? KOSULTARIHI { get; set; }
        /// <summary>
        /// GENISK1TIP to GENISK3TIP are plain ints, not enums, so any integer is serialized as
        /// given with no check on its range.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? GENISK1TIP { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? GENISK2TIP { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? GENISK3TIP { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? EXPORTTYPE { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EXGUMRUKNO { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? EXGUMTARIH { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? EXFIILITARIH { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EXPORTREFNO { get; set; }
        /// <summary>
        /// AMBHARTUR follows the same enum rules as Tip: null omits it, and a set value is written
        /// through the enum's own serialization.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTAmbarHarTur? AMBHARTUR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OnayTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? OnayNum { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? GCKOD_GIRIS { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? GCKOD_CIKIS { get; set; }
        /// <summary>
        /// EKACK1 to EKACK16 are sixteen independent string properties. An empty string is not
        /// null, so it is written as "" and may overwrite a value on the receiving side, while null
        /// leaves the key out.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EKACK1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EKACK2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EKACK3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EKACK4 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EKACK5 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EKACK6 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EKACK7 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EKACK8 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EKACK9 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EKACK10 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EKACK11 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EKACK12 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EKACK13 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EKACK14 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EKACK15 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EKACK16 { get; set; }
        /// <summary>
        /// GEN_ISK1T to GEN_ISK3T pair by number with GEN_ISK1O to GEN_ISK3O above, but nothing in
        /// this class keeps the members of a pair consistent with each other. Each is set and
        /// serialized on its own.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? GEN_ISK1T { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? GEN_ISK2T { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? GEN_ISK3T { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTCikisYeri? CikisYeri { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFatUstDegissin? Degissin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? TopGirDepo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? TopDepo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? FiiliTarih { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OdemeKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? KOSVADEGUNU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? BrMaliyet { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? BOLGE_FARKI_ISK { get; set; }
        /// <summary>
        /// KDV1T/KDV1O through KDV5O/KDV5T form five numbered pairs of doubles, declared with the
        /// first pair in T-then-O order and the rest in O-then-T order. The JSON keys are matched
        /// by name, so this order does not affect reading.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KDV1T { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KDV1O { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KDV2O { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KDV2T { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KDV3O { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KDV3T { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KDV4O { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KDV4T { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KDV5O { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KDV5T { get; set; }
        /// <summary>
        /// EfaturaCarisiMi and the other bool? flags below follow the same three-state rule: only
        /// null leaves the key out.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? EfaturaCarisiMi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GIB_FATIRS_NO { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? BaglantiNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? EFatOzelKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OKCSeriNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ZRaporNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? OKCTarih { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OKCFisNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OKCFisTip { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? OTV { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? EIrsaliye { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTHalFatTipi? HalFaturasi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? FAT_ALTM3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? DovBazTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? OTVTevTutar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Bform { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EFatHarcamaBir { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Konaklama { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTSarjTip? SarjFaturasi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Faturalanmayacak { get; set; }
        /// <summary>
        /// IlacFaturasi is the last property. Like the other enum-typed fields, it is omitted when
        /// null and otherwise written through its enum's serialization.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFaturaIlacTip? IlacFaturasi { get; set; }
    }
}
