using System.Collections.Generic;

namespace PromoEngine.ApiClient.ResponseModels {
    using Newtonsoft.Json;
    /// <summary>
    /// Reply to the card lookup: Response 0 with the cards found for the number.
    /// </summary>
    public class WebNetCRMGetCardRespons {
        [JsonProperty("response")]
        public int Response { get; set; }

        [JsonProperty("cards")]
        public List<CardItem> Cards { get; set; }
    }


}
