/*
 * Holds Baslik, Mesaj and GonderimTarih together with three lists: Recipients and Attachments as
 * strings, and DorlevelLinkList of JDorlevelLink entries. Each member, whether field or property,
 * is optional and left out of the JSON when null.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    /// <summary>
    /// Recipients, Attachments and DorlevelLinkList are public fields. Json.NET serializes them
    /// like the properties and skips them when null.
    /// </summary>
    public class Notification
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Baslik { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Mesaj { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? GonderimTarih { get; set; } 
        /// <summary>
        /// The lists start as null. An empty list is written as [] while a null one is dropped, so
        /// leave a list null to send no key at all.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<string> Recipients;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<string> Attachments;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<JDorlevelLink> DorlevelLinkList;  
    }
}
