/*
 * Forms the middle level of the quality control tree. Instances are held in
 * QualityControl.QualityControlTransactionList, and each one holds its own
 * QualityControlMeasurementList. Every field is nullable and omitted from the JSON when null, so a
 * transaction can be sent with or without measurements.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    #region QualityControlTransaction
    public class QualityControlTransaction
    {
        /// <summary>
        /// Here too, null omits the list, while an empty list is written as an empty array.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<QualityControlMeasurement> QualityControlMeasurementList { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KaliteKontrolNo { get; set; }

        /// <summary>
        /// KontrolMiktari, KabulMiktari and HurdaMiktari are independent double? values. No
        /// relation between them is enforced here.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KontrolMiktari { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KabulMiktari { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HurdaMiktari { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? KKTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Enums.JTKabulRedDurumu? DURUMU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SeriNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SeriNo2 { get; set; }

        /// <summary>
        /// Index and SIRANO are plain int? values set by the caller. They are not computed from the
        /// transaction's position in its parent list.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Index { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SIRANO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Enums.JTOlcuBr? OlcuBirimi { get; set; }
    }
    #endregion
}
