/*
 * Plain data classes that Newtonsoft.Json maps to and from JSON, each property bound by its
 * JsonProperty key rather than its C# name. SpendCouponDetail is one flat coupon record, and
 * WNRedemptionRule pairs a single RedemptionRuleHeader with a list of RedemptionRuleRow entries.
 * They hold no logic or shared state, so nothing depends on call order, and any meaning of the
 * codes and type strings lies in the code that reads them.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace PromoEngine
{
    public class SpendCouponDetail
    {
        [JsonProperty("code")]
        public string Code { get; set; }
        [JsonProperty("transID")]
        public string TransId { get; set; }
        [JsonProperty("validFrom")]
        public string ValidFrom { get; set; }
        [JsonProperty("validTo")]
        public string ValidTo { get; set; }
        /// <summary>
        /// Not nullable, so a missing "value" key leaves 0, and an explicit JSON null makes
        /// Json.NET throw during deserialization by default.
        /// </summary>
        [JsonProperty("value")]
        public decimal Value { get; set; }
        [JsonProperty("valueType")]
        public string ValueType { get; set; }
        /// <summary>
        /// Unlike the other keys this one is capitalized. Json.NET still matches "status" when
        /// reading, through its case-insensitive fallback, but it writes "Status" exactly.
        /// </summary>
        [JsonProperty("Status")]
        public string Status { get; set; }
        [JsonProperty("promoEmisType")]
        public string PromoEmisType { get; set; }
        /// <summary>
        /// Nullable, so an absent or null "promoEmisNum" stays null rather than becoming 0. Its
        /// redemption counterpart, PromoRedNum, is typed as a string instead.
        /// </summary>
        [JsonProperty("promoEmisNum")]
        public int? PromoEmisNum { get; set; }
        [JsonProperty("redemptionType")]
        public string RedemptionType { get; set; }
        [JsonProperty("promoRedType")]
        public string PromoRedType { get; set; }
        [JsonProperty("promoRedNum")]
        public string PromoRedNum { get; set; }
        [JsonProperty("usableBy")]
        public string UsableBy { get; set; }
        [JsonProperty("useType")]
        public string UseType { get; set; }
        [JsonProperty("tender")]
        public int? Tender { get; set; }
        [JsonProperty("subTender")]
        public int? SubTender { get; set; }
        [JsonProperty("campaign")]
        public string Campaign { get; set; }
        [JsonProperty("redType")]
        public string RedType { get; set; }
        [JsonProperty("promoExt")]
        public string PromoExt { get; set; }
        [JsonProperty("deviceID")]
        public string DeviceId { get; set; }
        [JsonProperty("originalCode")]
        public string OriginalCode { get; set; }
        [JsonProperty("pvEmis")]
        public string PvEmis { get; set; }
        [JsonProperty("dateEmis")]
        public string DateEmis { get; set; }
        [JsonProperty("timeEmis")]
        public string TimeEmis { get; set; }
        [JsonProperty("tillEmis")]
        public long? TillEmis { get; set; }
        [JsonProperty("cardEmis")]
        public string CardEmis { get; set; }
        [JsonProperty("mailEmis")]
        public string MailEmis { get; set; }
        [JsonProperty("pvRed")]
        public string PvRed { get; set; }
        [JsonProperty("dateRed")]
        public string DateRed { get; set; }
        [JsonProperty("timeRed")]
        public string TimeRed { get; set; }
        [JsonProperty("tillRed")]
        public long? TillRed { get; set; }
        [JsonProperty("cardRed")]
        public string CardRed { get; set; }


        /// <summary>
        /// Kept as a raw string, not as a WNRedemptionRule object, so Json.NET does not parse any
        /// structured rule held here as part of this class.
        /// </summary>
        [JsonProperty("redemptionRule")]
        public string RedemptionRule { get; set; }
    }

    public class WNRedemptionRule
    {
        [JsonProperty("header")]
        public RedemptionRuleHeader Header { get; set; }
        /// <summary>
        /// Null when the "rows" key is absent, while an empty JSON array gives an empty list.
        /// Callers must handle both cases.
        /// </summary>
        [JsonProperty("rows")]
        public List<RedemptionRuleRow> Rows { get; set; }
    }

    public class RedemptionRuleHeader
    {
        [JsonProperty("ruleType")]
        public string RuleType { get; set; }
        [JsonProperty("ruleElement")]
        public string RuleElement { get; set; }
        [JsonProperty("type")]
        public string Type { get; set; }
        [JsonProperty("value")]
        public decimal Value { get; set; }
    }

    public class RedemptionRuleRow
    {
        /// <summary>
        /// Plain int, so a row without "elementCode" reads as 0 and cannot be told apart from a
        /// real code 0. The nullable fields below keep that distinction between missing and zero.
        /// </summary>
        [JsonProperty("elementCode")]
        public int ElementCode { get; set; }
        [JsonProperty("elementVar")]
        public int? ElementVar { get; set; }
        [JsonProperty("barcode")]
        public string Barcode { get; set; }
        [JsonProperty("elementExtCode")]
        public string ElementExtCode { get; set; }
        [JsonProperty("elementAgg1")]
        public int? ElementAgg1 { get; set; }
        [JsonProperty("elementAgg2")]
        public int? ElementAgg2 { get; set; }

    }

}
