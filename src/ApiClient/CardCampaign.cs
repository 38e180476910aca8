using Newtonsoft.Json;

namespace PromoEngine.ApiClient
{
    /// <summary>
    /// A loyalty campaign of the card with its points balance; type "P" is the points campaign.
    /// </summary>
    public class CardCampaign
    {
        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("balance")]
        public decimal? Balance { get; set; }
    }
}
