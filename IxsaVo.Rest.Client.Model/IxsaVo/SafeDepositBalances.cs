/*
 * Holds a flat set of values that Newtonsoft.Json reads from and writes to JSON. Every property is
 * nullable and is marked to be left out of the output when null, so an unset member simply does
 * not appear in the payload.
 */
using System;

#nullable disable

using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class SafeDepositBalances
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KsMas_Kod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<double> Giris { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<double> Cikis { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<double> Devir { get; set; }
    }
}
