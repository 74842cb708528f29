using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    /// <summary>
    /// Yazıcı Bilgileri
    /// </summary>
    public class Print
    {
        /// <summary>
        /// Each member is optional. For example, new Print { PrinterIndex = 0 } serializes to
        /// {"PrinterIndex":0}, while leaving PrinterIndex null drops it from the JSON.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Yazıcının şartlı baskı şablon adı(Şartlı Baskı Adı BRC2’ den Menü ->Araçlar -> Şartlı Baskı Tasarımcı )
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        /// <summary>
        /// Aktif Yazıcının Sırası BRC --> Servis Uygulaması --> Ayarlar --> Yazıcı Seçimi Sırası
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? PrinterIndex { get; set; }

        /// <summary>
        /// PDF oluşturulacaksa BRC --> Servis Uygulaması --> Ayarlar --> Şartlı Baskı ekranındaki dosyanın tutulacağı patch
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PDFPath { get; set; }
        /// <summary>
        /// Yazıcı Adı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PrinterName { get; set; }
    }
}
