namespace PromoEngine.ApiClient.ResponseModels {
    using Newtonsoft.Json;
    /// <summary>
    /// A campaign's share of a sent receipt: the points it took in, negative for a refund.
    /// </summary>
    public class WebNetCRMCampaignRespons {
        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("incomingAmountTotal")]
        public decimal IncomingAmountTotal { get; set; }
    }


}
