using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.Custom
{
    /// <summary>
    /// The key of a voucher: its series and number, and whether the 64-bit helper service does the work.
    /// </summary>
    public class StatementsHeaderParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Seri_No { get; set; }

        public int Dekont_No { get; set; }

        public bool Use64BitService { get; set; }

        /// <summary>
        /// The parts of an id "SERI;NO" or "SERI;NO;true".
        /// </summary>
        public void SetParam(string[] parts)
        {
            Seri_No = parts[0];
            Dekont_No = int.Parse(parts[1]);
            Use64BitService = parts.Length > 2 && (parts[2] == "1" || bool.TryParse(parts[2], out var use) && use);
        }
    }
}
