using Newtonsoft.Json;

namespace PromoEngine.ApiClient
{
    /// <summary>
    /// Header of a receipt sent to the WebNet CRM; amounts go unsigned, with their signs beside.
    /// </summary>
    public class WebNetHeader
    {
        /// <summary>
        /// Every property is written on each send: null strings as JSON null and unset numbers as
        /// 0.
        /// </summary>
        [JsonProperty("clientId")]
        public string ClientId { get; set; }

        [JsonProperty("store")]
        public string Store { get; set; }

        [JsonProperty("date")]
        public string Date { get; set; }

        [JsonProperty("time")]
        public string Time { get; set; }

        [JsonProperty("till")]
        public int Till { get; set; }

        [JsonProperty("receipt")]
        public int Receipt { get; set; }

        [JsonProperty("cashier")]
        public int Cashier { get; set; }

        [JsonProperty("card")]
        public string Card { get; set; }

        [JsonProperty("fiscalCode")]
        public string FiscalCode { get; set; }

        [JsonProperty("reason")]
        public string Reason { get; set; }

        /// <summary>
        /// Amount stays unsigned and SignAmount carries the direction. AmountDis and SignAmountDis
        /// below pair up the same way.
        /// </summary>
        [JsonProperty("amount")]
        public decimal Amount { get; set; }

        [JsonProperty("signAmount")]
        public string SignAmount { get; set; }

        [JsonProperty("amountDis")]
        public decimal AmountDis { get; set; }

        [JsonProperty("signAmountDis")]
        public string SignAmountDis { get; set; }

        [JsonProperty("reservId")]
        public string ReservId { get; set; }

        [JsonProperty("company")]
        public string Company { get; set; }

        [JsonProperty("employee")]
        public string Employee { get; set; }

        [JsonProperty("extOrderNum")]
        public string ExtOrderNum { get; set; }
    }
}
