using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using IxsaVo.Rest.Client.Model.Enums;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    /// <summary>
    /// J Kernel
    /// </summary>
    public class JKernel
    {
        /// <summary>
        /// Every member of this class uses NullValueHandling.Ignore, so a new kernel serializes to
        /// an empty JSON object and only the members that were set are sent.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Dorlevel Hatası
        /// J Kernel hafızada bir hata oluştuğunda şu değişkende detayları ile skip ediliyor.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JDorlevelHata SonDorlevelHata { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Version { get; set; }

        /// <summary>
        /// Null leaves the member out; a set object is written with its own members, which also
        /// skip nulls.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public CompaniesList SirketListesi { get; set; }

        /// <summary>
        /// Nullable so that an unset count is left out; a value of 0 is still written as 0.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? EDorlevelKulSay { get; set; }

        /// <summary>
        /// Nullable enum: while null the member is left out, not sent as the enum's default value.
        /// The same holds for DorlevelAltSurum.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTDorlevelAnaSurum? DorlevelAnaSurum { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTDorlevelAltSurum? DorlevelAltSurum { get; set; }

        /// <summary>
        /// Çağıran Uygulama Dorlevel Uygulamalarından biri ise true diğer durumlarda false değerini gönderir
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsCallerAppDorlevel { get; set; }

        /// <summary>
        /// Dorlevel in Kayıtlarını tutan SQL Server üzerine kurulu veritabanına eklenmiş olan user. 
        /// (Add login ile SQL Server'a ve Add User ile ilgili veritabanına eklenmiş olan user.)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RegistryDBUser { get; set; }

        /// <summary>
        /// Dorlevel in Kayıtlarını tutan SQL Server üzerine kurulu veritabanına eklenmiş olan user'ın şifresi.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RegistryDBPassword { get; set; }

        /// <summary>
        /// Bu parametre çağıran uygulamanın otomatik login yaptıktan sonra açacağı firmaya aittir.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HashCode { get; set; }

        /// <summary>
        /// Bu parametre çağıran uygulamanın otomatik login yaptıktan sonra açacağı firmaya aittir.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? CallerApplicationUserId { get; set; }

        /// <summary>
        /// Ek Modul Değişkenleri
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<bool> EkModulVars { get; set; }
    }
}
