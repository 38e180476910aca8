/*
 * Model of one row in the items list of a receipt posted to the WebNet CRM, with JSON keys fixed
 * by JsonProperty.
 */
using Newtonsoft.Json;

namespace PromoEngine.ApiClient
{
    /// <summary>
    /// A row of a receipt sent to the WebNet CRM: a sale "VE", a refund "RE" or a discount "SC".
    /// </summary>
    public class WebNetItem
    {
        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("barcode")]
        public string Barcode { get; set; }

        [JsonProperty("itemCode")]
        public int ItemCode { get; set; }

        [JsonProperty("itemVar")]
        public int ItemVar { get; set; }

        [JsonProperty("itemCodExt")]
        public string ItemCodExt { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        /// <summary>
        /// Qty, UnitPrice and TotalPrice are set separately, and nothing here ties TotalPrice to
        /// Qty times UnitPrice.
        /// </summary>
        [JsonProperty("qty")]
        public decimal Qty { get; set; }

        [JsonProperty("unitPrice")]
        public decimal UnitPrice { get; set; }

        [JsonProperty("totalPrice")]
        public decimal TotalPrice { get; set; }

        [JsonProperty("department")]
        public int Department { get; set; }

        [JsonProperty("vat")]
        public string Vat { get; set; }

        [JsonProperty("promoId")]
        public string PromoId { get; set; }

        /// <summary>
        /// Non-nullable bool and int fields are always serialized, as false or 0 when left unset.
        /// </summary>
        [JsonProperty("isDiscountable")]
        public bool IsDiscountable { get; set; }

        [JsonProperty("groupId")]
        public int GroupId { get; set; }
    }
}
