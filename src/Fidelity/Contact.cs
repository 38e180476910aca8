/*
 * Engine-neutral customer record that a FidelityResponse returns in contactInfo. It holds
 * identity, card, address, consent and purchase data as plain settable properties with no logic,
 * so an engine fills whatever its CRM supplies and leaves the rest at defaults.
 */
using System;
using System.Collections.Generic;

namespace PromoEngine.Fidelity
{
    /// <summary>
    /// Customer behind a loyalty card, with the address, consents and clusters of the CRM.
    /// </summary>
    public class Contact
    {
        /// <summary>
        /// ContactId is a nullable Guid and can stay null, while NumericId is a plain int that
        /// reads 0 when unset.
        /// </summary>
        public Guid? ContactId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string ExternalCode { get; set; }
        public string Mobile { get; set; }
        public string Tel { get; set; }
        public string FidelityCardCode { get; set; }
        public string FidelityCardTypeCode { get; set; }
        /// <summary>
        /// FidelityCardIsEnabled is a plain bool, unlike the CardStatus enum in CardInfo.
        /// </summary>
        public bool FidelityCardIsEnabled { get; set; }
        public string FiscalCode { get; set; }
        public string VatCode { get; set; }
        public string StreetName { get; set; }
        public string StreetNumber { get; set; }
        public string ApartmentNumber { get; set; }
        public string City { get; set; }
        public string PostalCode { get; set; }
        public string RegionCode { get; set; }
        public string CountryISO3Code { get; set; }
        public bool IsLegalPerson { get; set; }
        public int NumericId { get; set; }
        public bool RestrictedTrafficZone { get; set; }
        public bool Lift { get; set; }
        public string Fax { get; set; }
        /// <summary>
        /// BirthDate is nullable, unlike the yyyyMMdd string in the WebNet card, so an unknown date
        /// can stay null.
        /// </summary>
        public DateTime? BirthDate { get; set; }
        public string BirthCity { get; set; }
        public string Gender { get; set; }
        public string FacebookId { get; set; }
        public string Notes { get; set; }
        public int? CreateStoreId { get; set; }
        /// <summary>
        /// LastPurchaseDate, PublicAdministrativeActivationDate and CreateTime are not nullable, so
        /// an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime LastPurchaseDate { get; set; }
        public int DefaultDeliveryAlternativeAddressId { get; set; }
        public DateTime PublicAdministrativeActivationDate { get; set; }
        public string PublicAdministrativeCode { get; set; }
        public int CountryVatId { get; set; }
        /// <summary>
        /// Cluster codes are strings here, while CardCluster.ExtCode in the WebNet reply is an int.
        /// </summary>
        public List<string> ContactClusterCodes { get; set; }
        public DateTime? PrivacySignTime { get; set; }
        /// <summary>
        /// Each consent is a bool, and only AuthThirdPartyAnalysis is nullable, so it alone can be
        /// left unknown.
        /// </summary>
        public bool AuthMarketingAnalysis { get; set; }
        public bool AuthMarketingNotifications { get; set; }
        public bool AuthSensitiveData { get; set; }
        public bool? AuthThirdPartyAnalysis { get; set; }
        public DateTime CreateTime { get; set; }
        public string EIDestinationCode { get; set; }
        public bool GenerateVoucher { get; set; }
        public int VoucherCount { get; set; }
    }
}
