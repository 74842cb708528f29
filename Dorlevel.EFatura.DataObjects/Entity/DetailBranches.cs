/*
 * Two JSON-mapped shapes for branch settings: DetailBranches holds a list of DetailBranchDisplay
 * entries, each with credentials, optional download and send branch numbers and a Guid string.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects.Entity
{
    [ComVisible(false)]
    public class DetailBranchDisplay
    {
        [JsonProperty]
        public string User { get; set; }
        [JsonProperty]
        public string Password { get; set; }
        [JsonProperty]
        public short? DownloadBranch { get; set; }
        [JsonProperty]
        public short? SendBranch { get; set; }
        [JsonProperty]
        public string Guid { get; set; }
    }

    [ComVisible(false)]
    public class DetailBranches
    {
        [JsonProperty]
        public List<DetailBranchDisplay> DetailSettings { get; set; }
    }
}
