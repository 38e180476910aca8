/*
 * Holds the JSON reply to a coupon confirmation. Newtonsoft.Json fills each property from the
 * camelCase key named in its JsonProperty attribute, and the class has no logic of its own.
 */
using System;

namespace PromoEngine.ApiClient.ResponseModels {
    using Newtonsoft.Json;
    public class WebNetCRMConfirmCouponRespons {
        [JsonProperty("clientId")]
        public string ClientId { get; set; }

        [JsonProperty("codEmi")]
        public int CodEmi { get; set; }

        [JsonProperty("varEmi")]
        public int VarEmi { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("typeDex")]
        public string TypeDex { get; set; }

        /// <summary>
        /// Response is an int, so the key must hold a JSON number; if the key is missing, it stays
        /// 0.
        /// </summary>
        [JsonProperty("response")]
        public int Response { get; set; }

        [JsonProperty("responseMsg")]
        public string ResponseMsg { get; set; }
    }


}
