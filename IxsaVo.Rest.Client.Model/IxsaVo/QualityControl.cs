/*
 * Forms the top of a three-level JSON tree. A QualityControl holds a list of
 * QualityControlTransaction objects, and each transaction in turn holds a list of
 * QualityControlMeasurement objects. Alongside that list, the class has flat header fields:
 * identifiers, dates, four quantity and text pairs, and a bool flag. Every property is nullable
 * and omitted from the JSON when null, so a caller can send only the header or the whole nested
 * tree.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    #region QualityControl
    public class QualityControl
    {
        /// <summary>
        /// A null list is left out of the JSON, but an empty list is still written as an empty
        /// array. Those are two different payloads, so keep the list null when there are no
        /// transactions to send.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<QualityControlTransaction> QualityControlTransactionList { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PersonelSicilNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Isyeri { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DepartmanKodu { get; set; }

        /// <summary>
        /// BelgeTipi is a nullable enum, so an unset value is omitted rather than sent as the
        /// enum's default member.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Enums.JTKKBelgeTipi? BelgeTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BelgeNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SIRANO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KaliteKontrolNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BitisTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MuayeneKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GrupKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? GrupRevizyonNo { get; set; }

        /// <summary>
        /// KabulMiktari, RedMiktari, HurdaMiktari and SartliKabulMiktari are separate double?
        /// values. Nothing here makes them add up to BelgeMiktari or keeps them non-negative. Each
        /// zero is sent, and each null is dropped.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KabulMiktari { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? RedMiktari { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HurdaMiktari { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? SartliKabulMiktari { get; set; }

        /// <summary>
        /// Each of the four Aciklama strings that follow shares a prefix with one quantity above.
        /// They are set and omitted independently, so a quantity can go out without its text or the
        /// reverse.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KabulAciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RedAciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HurdaAciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SartliKabulAciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? BelgeMiktari { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BelgeTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SaticiKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokKodu { get; set; }

        /// <summary>
        /// As a bool?, BelgedenGetir has three states: true and false are both written, and only
        /// null leaves it out of the JSON.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? BelgedenGetir { get; set; }
    }
    #endregion
}
