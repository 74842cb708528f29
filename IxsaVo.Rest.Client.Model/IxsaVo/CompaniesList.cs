/*
 * Top-level holder of CompaniesInfo entries plus a separate SirketSayisi count. An absent or null
 * SirketInfos key leaves the list null rather than empty, so callers must check for null before
 * iterating.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using IxsaVo.Rest.Client.Model.Enums;
using IxsaVo.Rest.Client.Model.IxsaVo;
using System.Collections.Generic;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class CompaniesList
    {
        #region Properties

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SirketSayisi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<CompaniesInfo> SirketInfos { get; set; }
        #endregion
    }
}
