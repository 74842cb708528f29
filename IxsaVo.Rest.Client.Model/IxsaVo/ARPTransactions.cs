namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    using System;
    using System.Web;
    using Newtonsoft.Json;

    public class ARPTransactions
    {
        /// <summary>
        /// Gets or Sets Meta
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or Sets SilmeIcinGerekliSahalar
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SilmeIcinGerekliSahalar { get; set; }

        /// <summary>
        /// Gets or Sets SonKayitNoAl
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SonKayitNoAl { get; set; }

        /// <summary>
        /// Gets or Sets Sube_Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sube_Kodu { get; set; }

        /// <summary>
        /// Gets or Sets CARI_KOD
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARI_KOD { get; set; }

        /// <summary>
        /// Gets or Sets Tarih
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Tarih { get; set; }

        /// <summary>
        /// Gets or Sets Vade_Tarihi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Vade_Tarihi { get; set; }

        /// <summary>
        /// Gets or Sets Belge_No
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Belge_No { get; set; }

        /// <summary>
        /// Gets or Sets Aciklama
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }

        /// <summary>
        /// Gets or Sets Hka
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Hka { get; set; }

        /// <summary>
        /// Gets or Sets Borc
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Borc { get; set; }

        /// <summary>
        /// Gets or Sets Alacak
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Alacak { get; set; }

        /// <summary>
        /// Gets or Sets Bakiye
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Bakiye { get; set; }

        /// <summary>
        /// Gets or Sets DOVIZ_TURU
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DOVIZ_TURU { get; set; }

        /// <summary>
        /// Gets or Sets Doviz_Tutar
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Doviz_Tutar { get; set; }

        /// <summary>
        /// Gets or Sets RAPOR_KODU
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RAPOR_KODU { get; set; }

        /// <summary>
        /// Gets or Sets F9sc
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string F9sc { get; set; }

        /// <summary>
        /// Gets or Sets Hareket_Turu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Hareket_Turu { get; set; }

        /// <summary>
        /// Gets or Sets Miktar
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar { get; set; }

        /// <summary>
        /// Gets or Sets Ilave_Rapor_Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Ilave_Rapor_Kodu { get; set; }

        /// <summary>
        /// Gets or Sets Update_Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Update_Kodu { get; set; }

        /// <summary>
        /// Gets or Sets Kapatilmis_Tutar
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kapatilmis_Tutar { get; set; }

        /// <summary>
        /// Gets or Sets Odeme_Gunu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Odeme_Gunu { get; set; }

        /// <summary>
        /// Gets or Sets Firma_Doviz_Tipi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Firma_Doviz_Tipi { get; set; }

        /// <summary>
        /// Gets or Sets Firma_Doviz_Tutari
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Firma_Doviz_Tutari { get; set; }

        /// <summary>
        /// Gets or Sets Plasiyer_Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Plasiyer_Kodu { get; set; }

        /// <summary>
        /// Gets or Sets Ent_Ref_Key
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Ent_Ref_Key { get; set; }

        /// <summary>
        /// Gets or Sets Inc_Key_Number
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Inc_Key_Number { get; set; }

        /// <summary>
        /// Gets or Sets Rapor_Kodu2
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Rapor_Kodu2 { get; set; }

        /// <summary>
        /// Gets or Sets DuzeltmeTarihi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? DuzeltmeTarihi { get; set; }

        /// <summary>
        /// Gets or Sets S_Yedek1
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek1 { get; set; }

        /// <summary>
        /// Gets or Sets S_Yedek2
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek2 { get; set; }

        /// <summary>
        /// Gets or Sets F_Yedek1
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? F_Yedek1 { get; set; }

        /// <summary>
        /// Gets or Sets F_Yedek2
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? F_Yedek2 { get; set; }

        /// <summary>
        /// Gets or Sets C_Yedek1
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_Yedek1 { get; set; }

        /// <summary>
        /// Gets or Sets C_Yedek2
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_Yedek2 { get; set; }

        /// <summary>
        /// Gets or Sets B_Yedek1
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? B_Yedek1 { get; set; }

        /// <summary>
        /// Gets or Sets I_Yedek1
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? I_Yedek1 { get; set; }

        /// <summary>
        /// Gets or Sets L_Yedek1
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? L_Yedek1 { get; set; }

        /// <summary>
        /// Gets or Sets D_Yedek1
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? D_Yedek1 { get; set; }

        /// <summary>
        /// Gets or Sets Proje_Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Proje_Kodu { get; set; }

        /// <summary>
        /// Gets or Sets OnayTipi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OnayTipi { get; set; }

        /// <summary>
        /// Gets or Sets OnayNum
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? OnayNum { get; set; }

    }
}
