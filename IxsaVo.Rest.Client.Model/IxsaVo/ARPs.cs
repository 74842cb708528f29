using Newtonsoft.Json;
using System.Net.Http;
using IxsaVo.Rest.Client.Helper;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    /// <summary>
    /// REST servis cari kartının tanımlanmasında kullanılan obje modeli.
    /// </summary>
    public class ARPs
    {
        /// <summary>
        /// Cari kartın temel tanımlarının belirtildiği alt nesne.
        /// </summary>
        public ARPsPrimInfo CariTemelBilgi { get; set; }
        /// <summary>
        /// Cari kartın ek bilgilerinin belirtildiği alt nesne.
        /// </summary>
        public ARPsSuppInfo CariEkBilgi { get; set; }
        /// <summary>
        /// Şubeler arası cari kartta ortak kullanım için.
        /// <br />
        /// Kullanım şekli aşağıdaki gibidir:
        /// <br />
        /// "GenelBilgiler": {"SubelerdeOrtak": true},
        /// </summary>
        public bool? SubelerdeOrtak { get; set; }

        /// <summary>
        /// İşletmeler arası cari kartta ortak kullanım için.
        /// <br />
        /// Kullanım şekli aşağıdaki gibidir:
        /// <br />
        /// "GenelBilgiler": {"IsletmelerdeOrtak": true},
        /// </summary>
        public bool? IsletmelerdeOrtak { get; set; }

        /// <summary>
        /// Delegates to JSonSerializer&lt;ARPs&gt;. The four properties above have no JsonProperty
        /// attribute, so whether their nulls are written depends on that serializer's settings,
        /// unlike Meta and Name.
        /// </summary>
        public string Serialize()
        {
            return JSonSerializer<ARPs>.Serialize(this);
        }

        /// <summary>
        /// The attribute on this property leaves the key out when null, whatever the serializer's
        /// null setting.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
    }

}
