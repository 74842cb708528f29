using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using IxsaVo.Rest.Client.Helper;
using IxsaVo.Rest.Client.Model.Enums;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    /// <summary>
    /// Invoice or slip header with its lines. For the nullable flags, null leaves the key out while
    /// false is written, so "false" and "not set" reach the server differently. Kalems and
    /// YedekKalems are both ItemSlipLines lists. A null list is omitted, but an empty list is still
    /// written as [].
    /// </summary>
    public class ItemSlips
    {
        /// <summary>
        /// Seri, FatUst, EIrsEkBilgi, HalFaturaMasraflari and Use64BitService carry no JsonProperty
        /// attribute. Whether a null among them is written therefore depends on the settings
        /// JSonSerializer uses, not on this class.
        /// </summary>
        public string Seri { get; set; }
        public ItemSlipsHeader FatUst { get; set; }
        public EWaybillInfo EIrsEkBilgi { get; set; }
        public FruitVegMarketBillInfo HalFaturaMasraflari { get; set; }
        /// <summary>
        /// A plain bool, so it cannot be left unset: a new instance holds false, and it is not
        /// skipped the way the null flags below are.
        /// </summary>
        public bool Use64BitService { get; set; }

        /// <summary>
        /// Returns this object as JSON through the JSonSerializer helper. In Newtonsoft.Json a
        /// per-property NullValueHandling takes precedence over the serializer's own null setting.
        /// The attributed members are therefore skipped when null whatever that helper configures.
        /// </summary>
        public string Serialize()
        {
            return JSonSerializer<ItemSlips>.Serialize(this);
        }

        /// <summary>
        /// Object Meta
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Name { get; set; }

        /// <summary>
        /// Kalem Adedi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? KalemAdedi { get; set; }

        /// <summary>
        /// Fatura Tip
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFaturaTip? FaturaTip { get; set; }

        /// <summary>
        /// Son Numara Yazılsın
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? SonNumaraYazilsin { get; set; }

        /// <summary>
        /// Oto İskonto Getir
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? OtoIskontoGetir { get; set; }

        /// <summary>
        /// Koşullu Hesapla
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? KosulluHesapla { get; set; }

        /// <summary>
        /// Internal Object Address
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? InternalObjectAddress { get; set; }

        /// <summary>
        /// Serili Hesapla
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? SeriliHesapla { get; set; }

        /// <summary>
        /// Fiyat Sistemine Gore Hesapla
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? FiyatSistemineGoreHesapla { get; set; }

        /// <summary>
        /// Stok Kartına Göre Hesapla
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? StokKartinaGoreHesapla { get; set; }

        /// <summary>
        /// Oto Vade Gün Getir
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? OtoVadeGunGetir { get; set; }

        /// <summary>
        /// Otomatik İşlem Tipi Getir
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? OtomatikIslemTipiGetir { get; set; }

        /// <summary>
        /// Otomatik Ödeme Kodu Getir
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? OtomatikOdemeKoduGetir { get; set; }

        /// <summary>
        /// Maliyet Tipine Göre Hesapla
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? MaliyetTipineGoreHesapla { get; set; }

        /// <summary>
        /// Otomatik Çevrim Yapılsın
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? OtomatikCevrimYapilsin { get; set; }

        /// <summary>
        /// Kayıtlı Numara Otomatik Güncellensin
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? KayitliNumaraOtomatikGuncellensin { get; set; }

        /// <summary>
        /// Sıralama
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Siralama { get; set; }

        /// <summary>
        /// E-Posta Gönderilsin
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? EPostaGonderilsin { get; set; }

        /// <summary>
        /// Oto Nakliyei Kat Sayı Getir
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? OtoNakliyeKatSayisiGetir { get; set; }

        /// <summary>
        /// Oto Bölge Fark İskonto Getir
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? OtoBolgeFarkIskGetir { get; set; }

        /// <summary>
        /// Risk Kontrol
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? RiskKontrol { get; set; }

        /// <summary>
        /// Tahsilat Kalem Adedi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? TahsilatKalemAdedi { get; set; }

        /// <summary>
        /// Tahsilat Kayıt Kullan
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? TahsilatKayitKullan { get; set; }

        /// <summary>
        /// Açık Belge Tahsilat
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? AcikBelgeTahsilat { get; set; }

        /// <summary>
        /// Bağlantı Kontrol
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? BaglantiKontrol { get; set; }
        /// <summary>
        /// FaturaOtvTevkifatHesaplansin
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? FaturaOtvTevkifatHesaplansin { get; set; }

        /// <summary>
        /// Hareketin, işlendiği banka cari hesabının "Yükleme Gün Sayısı" hesaplansın
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? YuklemeGunuHesapla { get; set; }

        /// <summary>
        /// Proje Kod bilgisi tablo karşılıklarına göre girilsin
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? ProjeKodKontrol { get; set; }

        /// <summary>
        /// Kalems
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ItemSlipLines> Kalems { get; set; }

        /// <summary>
        /// Yedek Kalemler
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ItemSlipLines> YedekKalems { get; set; }

        /// <summary>
        /// Tahsilatlar
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<MixedReceipts> Tahsilats { get; set; }
    }
}
