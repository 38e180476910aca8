/*
 * Model of one card entry in the WebNet CRM's card lookup reply, which Newtonsoft maps onto the
 * camelCase keys named in each JsonProperty. It carries the card's identity, the customer's
 * personal and address data, and three lists: consents, clusters and campaigns, whose balances
 * hold the points.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PromoEngine.ApiClient
{
    /// <summary>
    /// A card of the WebNet CRM with its customer, consents, clusters and campaigns; ResponseCard
    /// 0 marks a card that was found.
    /// </summary>
    public class CardItem
    {
        [JsonProperty("responseCard")]
        public int ResponseCard { get; set; }

        [JsonProperty("card")]
        public string Card { get; set; }

        [JsonProperty("newCard")]
        public string NewCard { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        /// <summary>
        /// Customer and LegalEntity are ints, so a key missing from the reply reads as 0 rather
        /// than null.
        /// </summary>
        [JsonProperty("customer")]
        public int Customer { get; set; }

        [JsonProperty("legalEntity")]
        public int LegalEntity { get; set; }

        [JsonProperty("businessName")]
        public string BusinessName { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("surname")]
        public string Surname { get; set; }

        [JsonProperty("mail")]
        public string Mail { get; set; }

        [JsonProperty("cellPhonePref")]
        public string CellPhonePref { get; set; }

        [JsonProperty("cellPhoneNum")]
        public string CellPhoneNum { get; set; }

        [JsonProperty("fiscalCode")]
        public string FiscalCode { get; set; }

        [JsonProperty("vatCode")]
        public string VatCode { get; set; }

        [JsonProperty("address")]
        public string Address { get; set; }

        [JsonProperty("city")]
        public string City { get; set; }

        [JsonProperty("zip")]
        public string Zip { get; set; }

        [JsonProperty("province")]
        public string Province { get; set; }

        [JsonProperty("country")]
        public string Country { get; set; }

        /// <summary>
        /// yyyyMMdd, as the CRM writes it.
        /// </summary>
        [JsonProperty("birthDate")]
        public string BirthDate { get; set; }

        [JsonProperty("sex")]
        public string Sex { get; set; }

        [JsonProperty("pec")]
        public string Pec { get; set; }

        [JsonProperty("sdi")]
        public string Sdi { get; set; }

        /// <summary>
        /// Privacy, Clusters and Campaign stay null, not empty, when the reply omits their keys.
        /// </summary>
        [JsonProperty("privacy")]
        public List<CardPrivacy> Privacy { get; set; }

        [JsonProperty("clusters")]
        public List<CardCluster> Clusters { get; set; }

        /// <summary>
        /// The singular JSON key "campaign" holds a list, and each entry's Balance is nullable.
        /// </summary>
        [JsonProperty("campaign")]
        public List<CardCampaign> Campaign { get; set; }
    }
}
