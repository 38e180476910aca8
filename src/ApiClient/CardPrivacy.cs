using Newtonsoft.Json;

namespace PromoEngine.ApiClient
{
    /// <summary>
    /// A consent of the card's customer: its privacy code, "S" when given, and its yyyyMMdd start.
    /// </summary>
    public class CardPrivacy
    {
        [JsonProperty("code")]
        public int Code { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("startDate")]
        public string StartDate { get; set; }
    }
}
