using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    /// <summary>
    /// A bank account transaction record. Every property is nullable and marked to be ignored when
    /// null, so only the fields a caller sets appear in the JSON. A value of zero or false is not
    /// null and is always written.
    /// </summary>
    public class BankAccountTransaction
    {
        /// <summary>
        /// Meta Bilgileriniz
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        /// <summary>
        /// Banka Hesap Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string NetHesKodu { get; set; }
        /// <summary>
        /// Havale Ise 0, VirmanBorc 21, Faiz icin 30, Kom. icin 31 gönderilmelidir.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? HarTipi { get; set; }
        /// <summary>
        /// Tarih
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? Tarih { get; set; }
        /// <summary>
        /// Hareket Turu 0 Tah, 1 Tediye, 2 Virman
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? HarTuru { get; set; }
        /// <summary>
        /// Vade Tarihi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? VadeTarih { get; set; }
        /// <summary>
        /// Effektif Tarih
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? EffektifTarih { get; set; }
        /// <summary>
        /// Faiz için Borc 1 - Alacak 0
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BA { get; set; }
        /// <summary>
        /// Plasiyer Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PlasiyerKodu { get; set; }
        /// <summary>
        /// Proje Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProjeKodu { get; set; }
        /// <summary>
        /// Entegrasyon Referans Anahtarı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Entegrefkey { get; set; }
        /// <summary>
        /// Banka Hareket ID NO Yazabilirsiniz
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IncKeyNo { get; set; }
        /// <summary>
        /// Hareket Tutari
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Tutar { get; set; }
        /// <summary>
        /// Dovizli Ise Doviz Tipi (0,1,2,3,4,5,6)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DovizTipi { get; set; }
        /// <summary>
        /// Döviz Karsılıgı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? DovizTutar { get; set; }
        /// <summary>
        /// Aciklama
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }
        /// <summary>
        /// Belge No
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BelgeNo { get; set; }
        /// <summary>
        /// Kayıt Yapan Kullanıcı Bilgisi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KayitYapanKul { get; set; }
        /// <summary>
        /// Kayıt Tarihi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? KayitTarihi { get; set; }
        /// <summary>
        /// Şube Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sube_Kodu { get; set; }
        /// <summary>
        /// Otomatik Inckey No
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OtoInckeyno { get; set; }
        /// <summary>
        /// Yedek 1
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Yedek1 { get; set; }
        /// <summary>
        /// Yedek 2
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Yedek2 { get; set; }
        /// <summary>
        /// Yedek 3
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Yedek3 { get; set; }
        /// <summary>
        /// Yedek 4
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Yedek4 { get; set; }
        /// <summary>
        /// Yedek 5
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Yedek5 { get; set; }
        /// <summary>
        /// Yedek 6
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Yedek6 { get; set; }
        /// <summary>
        /// Yedek 7
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Yedek7 { get; set; }
        /// <summary>
        /// Yedek 8
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Yedek8 { get; set; }
        /// <summary>
        /// Yedek 9
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Yedek9 { get; set; }
        /// <summary>
        /// Yedek 10
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Yedek10 { get; set; }
        /// <summary>
        /// Yedek 11
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? YEDEK11 { get; set; }
        /// <summary>
        /// Yedek 12
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? Yedek12 { get; set; }
        /// <summary>
        /// Yedek 13
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? Yedek13 { get; set; }
        /// <summary>
        /// Yedek 14
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? Yedek14 { get; set; }
        /// <summary>
        /// Yedek 15
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Yedek15 { get; set; }
        /// <summary>
        /// Yedek 16
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Yedek16 { get; set; }
        /// <summary>
        /// İşlem Onay Tipi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OnayTipi { get; set; }
        /// <summary>
        /// İşlem Onay Numarası
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? OnayNum { get; set; }
        /// <summary>
        /// Oto. Sıra Numarası
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? OtoSiraNo { get; set; }
        /// <summary>
        /// İlgili Kredi Kart Taksit Key No
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? BnkKstInckeyNo { get; set; }
        /// <summary>
        /// Kredi Bakiyelerden Otomatik gelen Libor Oran
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? LiborOran { get; set; }
        /// <summary>
        /// Kredi Bakiyelerden Otomatik gelen Spread Oran
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? SpreadOran { get; set; }
        /// <summary>
        /// E-Import LC Referansı (API tarafında kullanılmıyor)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Ihracat { get; set; }
        /// <summary>
        /// Ödeme Planı için açılan BNK_PLNOTOLODM te kayıtlı satýr seçtirilebilir, 0: Taksit açılmayacak, >0 ise Taksit Sýrasý
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Taksit { get; set; }
        /// <summary>
        /// Kredi Donem (API tarafında kullanılmıyor)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Donem { get; set; }
        /// <summary>
        /// Ödeme Planı Taksit Tutarı (API tarafında kullanılmıyor)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? TaksitTutar { get; set; }
        /// <summary>
        /// Ödeme Planı Taksit Döviz Tutarı (API tarafında kullanılmıyor)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? TaksitDovTutar { get; set; }
        /// <summary>
        /// Ödeme Planı Taksit Sonrası Kalanı (API tarafında kullanılmıyor)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KalanTutar { get; set; }
        /// <summary>
        /// Dövüz Ödeme Planı Taksit Sonrası Kalanı (API tarafında kullanılmıyor)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KalanDovTutar { get; set; }
        /// <summary>
        /// Ödeme Planı Hangi Taksitten Düşüldü (API tarafında kullanılmıyor)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? HangiTaksit { get; set; }
        /// <summary>
        /// Ödeme Planından Gelen Faiz Oranı (API tarafında kullanılmıyor)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? FaizOran { get; set; }

    }
}
