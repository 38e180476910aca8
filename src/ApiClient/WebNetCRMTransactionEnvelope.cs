using Newtonsoft.Json;
using System.Collections.Generic;

namespace PromoEngine.ApiClient
{
    /// <summary>
    /// A receipt sent to the WebNet CRM: its header, item rows and payments.
    /// </summary>
    public class WebNetCRMTransactionEnvelope
    {
        [JsonProperty("header")]
        public WebNetHeader Header { get; set; }

        [JsonProperty("items")]
        public List<WebNetItem> Items { get; set; }

        [JsonProperty("payments")]
        public List<WebNetPayment> Payments { get; set; }
    }
}
