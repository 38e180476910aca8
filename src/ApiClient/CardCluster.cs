using Newtonsoft.Json;

namespace PromoEngine.ApiClient
{
    /// <summary>
    /// A customer cluster the card belongs to, by its external code.
    /// </summary>
    public class CardCluster
    {
        [JsonProperty("extCode")]
        public int ExtCode { get; set; }
    }
}
