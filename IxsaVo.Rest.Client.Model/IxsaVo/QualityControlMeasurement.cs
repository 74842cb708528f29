/*
 * Holds a single measurement, the leaf level of the tree, where it is carried in
 * QualityControlTransaction.QualityControlMeasurementList. Like the other models, it has only
 * nullable properties that Json.NET drops when null.
 */
using Newtonsoft.Json;
using System.Net.Http;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    #region QualityControlMeasurement
    public class QualityControlMeasurement
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OlcumKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PersonelSicilNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Isyeri { get; set; }

        /// <summary>
        /// The string value and the double? value below are separate fields, and the class does not
        /// require one or exclude the other. A caller may set both, either, or neither.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string AlfaNumerikOlcumDegeri { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? SayisalOlcumDegeri { get; set; }

        /// <summary>
        /// OlcumSonucu uses the same nullable JTKabulRedDurumu enum as the transaction's DURUMU
        /// field.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Enums.JTKabulRedDurumu? OlcumSonucu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }

        /// <summary>
        /// OlcumIndex, OlcumSiraNo and HareketIndex are plain int? values supplied by the caller.
        /// Nothing here derives them from the measurement's position in its list.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? OlcumIndex { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? OlcumSiraNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? HareketIndex { get; set; }
    }
    #endregion
}
