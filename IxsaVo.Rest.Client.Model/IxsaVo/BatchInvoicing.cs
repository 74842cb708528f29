namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using Enums;
    using Newtonsoft.Json;


    public class BatchInvoicing
    {
        /// <summary>
        /// Gets or Sets FaturaTip
        /// </summary>
        public JTFaturaTip FaturaTip { get; set; }

        /// <summary>
        /// Gets or Sets Meta
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Gets or Sets AltCariKodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string AltCariKodu { get; set; }

        /// <summary>
        /// Gets or Sets UstCariKodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string UstCariKodu { get; set; }

        /// <summary>
        /// Gets or Sets AltIrsaliyeTarihi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? AltIrsaliyeTarihi { get; set; }

        /// <summary>
        /// Gets or Sets UstIrsaliyeTarihi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? UstIrsaliyeTarihi { get; set; }

        /// <summary>
        /// Gets or Sets AltIrsaliyeNumarasi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string AltIrsaliyeNumarasi { get; set; }

        /// <summary>
        /// Gets or Sets UstIrsaliyeNumarasi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string UstIrsaliyeNumarasi { get; set; }

        /// <summary>
        /// Gets or Sets FaturaTarihi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? FaturaTarihi { get; set; }

        /// <summary>
        /// Gets or Sets EntegreTarihi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? EntegreTarihi { get; set; }

        /// <summary>
        /// Gets or Sets FaturaNumarasi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FaturaNumarasi { get; set; }

        /// <summary>
        /// Gets or Sets PlasiyerKodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PlasiyerKodu { get; set; }

        /// <summary>
        /// Gets or Sets AltIrsaliyeTipi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFaturaTipi? AltIrsaliyeTipi { get; set; }

        /// <summary>
        /// Gets or Sets UstIrsaliyeTipi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFaturaTipi? UstIrsaliyeTipi { get; set; }

        /// <summary>
        /// Gets or Sets AltKosulkodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string AltKosulkodu { get; set; }

        /// <summary>
        /// Gets or Sets UstKosulKodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string UstKosulKodu { get; set; }

        /// <summary>
        /// Gets or Sets FaturalastirmaKirilim
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFaturaKirilim? FaturalastirmaKirilim { get; set; }

        /// <summary>
        /// Gets or Sets OzelKod1
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OzelKod1 { get; set; }

        /// <summary>
        /// Gets or Sets OzelKod2
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OzelKod2 { get; set; }

        /// <summary>
        /// Gets or Sets Aciklama
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }

        /// <summary>
        /// Gets or Sets MallarBirlessin
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MallarBirlessin { get; set; }

        /// <summary>
        /// Gets or Sets IrsaliyelerBirlessin
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? IrsaliyelerBirlessin { get; set; }

        /// <summary>
        /// Gets or Sets KapaliIrsaliyeIcinKasa
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KapaliIrsaliyeIcinKasa { get; set; }

        /// <summary>
        /// Gets or Sets BasimYapilsin
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? BasimYapilsin { get; set; }

        /// <summary>
        /// Gets or Sets DovizFiyatlariGuncellensin
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? DovizFiyatlariGuncellensin { get; set; }

        /// <summary>
        /// Gets or Sets TesCariFarkliIrsBirlessin
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TesCariFarkliIrsBirlessin { get; set; }

        /// <summary>
        /// Gets or Sets KosKodFarkliIrsBirlessin
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? KosKodFarkliIrsBirlessin { get; set; }

        /// <summary>
        /// Gets or Sets KamyonPlakaNo
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KamyonPlakaNo { get; set; }

        /// <summary>
        /// Gets or Sets SqlKisit
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SqlKisit { get; set; }

        /// <summary>
        /// Gets or Sets DovizKuru
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTDovizKuru? DovizKuru { get; set; }

        /// <summary>
        /// Gets or Sets Faturalasanlar
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public StrList Faturalasanlar { get; set; }

        /// <summary>
        /// Gets or Sets PlaKodFarkliIrsBirlessin
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? PlaKodFarkliIrsBirlessin { get; set; }

        /// <summary>
        /// Gets or Sets ProjeKodFarkliIrsBirlessin
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? ProjeKodFarkliIrsBirlessin { get; set; }

        /// <summary>
        /// Gets or Sets ResmiFaturaNumarasi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ResmiFaturaNumarasi { get; set; }

        /// <summary>
        /// Gets or Sets EFaturaCarileriGetirilsin
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? EFaturaCarileriGetirilsin { get; set; }

        /// <summary>
        /// Gets or Sets EFatOzelKod
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? EFatOzelKod { get; set; }

        /// <summary>
        /// Gets or Sets Bform
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Bform { get; set; }

        /// <summary>
        /// Gets or Sets SubeIrsFatlastir
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SubeIrsFatlastir { get; set; }

        /// <summary>
        /// Gets or Sets SubeSecimleri
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SubeSecimleri { get; set; }

        /// <summary>
        /// Gets or Sets EkAciklamalars
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<string> EkAciklamalars { get; set; }

    }
}
