/*
 * Holds one entry with a Meta object, a SIRANO number, OzKod and OzDeger strings and two nullable
 * flags, serialized with Newtonsoft while skipping null members.
 */
using Newtonsoft.Json;
using System;
using IxsaVo.Rest.Client.Model.Enums;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class FlexibleConfigurationProperty
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  Meta Meta {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  int? SIRANO {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string OzKod {get;set;}

        /// <summary>
        /// Each Boolean? flag can carry true, false or absent, and an absent flag is not sent as
        /// false.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  Boolean? Sutun {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  Boolean? Asorti {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string OzDeger {get;set;}
    }
}
