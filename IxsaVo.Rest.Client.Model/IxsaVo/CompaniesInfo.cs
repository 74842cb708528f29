/*
 * Describes one company entry holding a nested list of BranchsInfo objects. CompaniesList holds a
 * list of these entries, so the JSON nests branch under company and company under list.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using IxsaVo.Rest.Client.Model;
using IxsaVo.Rest.Client.Model.Enums;
using IxsaVo.Rest.Client.Model.IxsaVo;
using System.Collections.Generic;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class CompaniesInfo
    {
        #region Properties

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SirketAdi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SirketYili { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DevirSirket { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DevirYili { get; set; }

        /// <summary>
        /// SubeSayisi is not derived from SubeInfos, so the two can disagree unless the producer
        /// sets both consistently.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SubeSayisi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<BranchsInfo> SubeInfos { get; set; }
        #endregion
    }
}
