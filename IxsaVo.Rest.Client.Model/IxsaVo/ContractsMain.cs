/*
 * Groups a list of Contracts under one object with a separate BaglantiAdedi count that is not
 * computed from Baglantis. A missing Baglantis key leaves the list null rather than empty.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using IxsaVo.Rest.Client.Model;
using IxsaVo.Rest.Client.Model.Enums;
using System.Collections.Generic;
using System.Web;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class ContractsMain 
    {
        #region Properties

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? BaglantiAdedi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<Contracts> Baglantis { get; set; }
        #endregion
    }
}
