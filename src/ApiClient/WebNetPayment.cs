using Newtonsoft.Json;

namespace PromoEngine.ApiClient
{
    /// <summary>
    /// A payment of a receipt sent to the WebNet CRM, by the payment type's external code.
    /// </summary>
    public class WebNetPayment
    {
        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("amount")]
        public decimal Amount { get; set; }

        [JsonProperty("sign")]
        public string Sign { get; set; }

        [JsonProperty("qty")]
        public int? Qty { get; set; }
    }
}
