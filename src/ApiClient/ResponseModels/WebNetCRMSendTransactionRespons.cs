using System.Collections.Generic;

namespace PromoEngine.ApiClient.ResponseModels {
    using Newtonsoft.Json;
    /// <summary>
    /// Reply to a sent receipt: Response 0 with the points each campaign of the card took in.
    /// </summary>
    public class WebNetCRMSendTransactionRespons {
        [JsonProperty("response")]
        public int Response { get; set; }

        [JsonProperty("responseMsg")]
        public string ResponseMsg { get; set; }

        [JsonProperty("campaigns")]
        public List<WebNetCRMCampaignRespons> Campaigns { get; set; }
    }


}
