using PromoEngine.Fidelity;
using System;
using System.Collections.Generic;
using Xunit;

namespace PromoEngine.Tests
{
    [Collection("StandIns")]
    public class WebNetCardTests
    {
        private readonly StandInsFixture _standIns;

        public WebNetCardTests(StandInsFixture standIns)
        {
            _standIns = standIns;
        }

        [Fact]
        public void CardInfoTakesThePointsCampaignElseTheFirst()
        {
            var engine = _standIns.Create("WebNet");

            var card = engine.GetCardInfo("2000000000017").CardInfo;
            Assert.Equal(1250, card.AvailablePointsAmount);
            Assert.Equal(1250, card.TotalPointsAmount);
            Assert.Equal("Gold", card.FidelityStatus);
            Assert.Equal(CardStatus.Active, card.CardStatus);

            var business = engine.GetCardInfo("2000000000031").CardInfo;
            Assert.Equal(80, business.AvailablePointsAmount);
            Assert.Equal("Business", business.FidelityStatus);
            Assert.Equal(CardStatus.Inactive, business.CardStatus);

            // Unlike ModalSource, an unknown card does not throw: CardInfo is null and Error.Code
            // is NOTFOUND.
            var unknown = engine.GetCardInfo("1999999999999");
            Assert.Null(unknown.CardInfo);
            Assert.Equal("NOTFOUND", unknown.Error.Code);
        }

        [Fact]
        public void CardInfoThrowsWhenTheCrmRefusesTheCredentials()
        {
            // Copies every register 1 setting except the password to register 2, and the next
            // statement adds 'wrong' as register 2's password. The rows stay in the shared
            // database for the rest of the run.
            _standIns.Execute("INSERT INTO StoreSettings (StoreId, CashRegister, Section, SettingName, SettingValue) SELECT StoreId, 2, Section, SettingName, SettingValue FROM StoreSettings WHERE StoreId = 1 AND CashRegister = 1 AND SettingName <> @Name", "@Name", "DalmeviaCRMPassword");
            _standIns.Execute("INSERT INTO StoreSettings (StoreId, CashRegister, Section, SettingName, SettingValue) VALUES (1, 2, '', @Name, 'wrong')", "@Name", "DalmeviaCRMPassword");
            var engine = _standIns.Create("WebNet", 2);

            Assert.Throws<Exception>(() => engine.GetCardInfo("2000000000017"));
            // With the same wrong password, GetContact does not throw and answers with an empty
            // error code.
            Assert.Equal("", engine.GetContact("2000000000017").Error.Code);
        }

        [Fact]
        public void ContactMapsPersonCompanyAndRejectsCustomerZero()
        {
            var engine = _standIns.Create("WebNet");

            var person = engine.GetContact("2000000000017").contactInfo;
            Assert.Equal("Maria", person.FirstName);
            Assert.Equal("Bianchi", person.LastName);
            // The expected card code is not the one looked up: the contact found by 2000000000017
            // carries 2000000000024.
            Assert.Equal("2000000000024", person.FidelityCardCode);
            Assert.Equal("1001", person.ExternalCode);
            Assert.Equal("+393331234567", person.Mobile);
            Assert.Equal(new DateTime(1985, 11, 7), person.BirthDate);
            Assert.Equal(new DateTime(2023, 1, 15), person.PrivacySignTime);
            Assert.True(person.AuthMarketingAnalysis);
            Assert.True(person.AuthMarketingNotifications);
            Assert.False(person.AuthSensitiveData);
            Assert.Equal(new List<string> { "12", "40" }, person.ContactClusterCodes);
            Assert.True(person.FidelityCardIsEnabled);
            Assert.False(person.IsLegalPerson);

            var company = engine.GetContact("2000000000031").contactInfo;
            Assert.Equal("Bar Centrale srl", company.FirstName);
            Assert.True(company.IsLegalPerson);
            Assert.Equal("2000000000031", company.FidelityCardCode);
            Assert.Equal("KRRH6B9", company.EIDestinationCode);
            Assert.False(company.FidelityCardIsEnabled);
            Assert.False(company.AuthMarketingAnalysis);
            Assert.Null(company.Mobile);

            // For this card, GetContact gives no contact and an empty error code, not an
            // exception.
            var noCustomer = engine.GetContact("2000000000048");
            Assert.Null(noCustomer.contactInfo);
            Assert.Equal("", noCustomer.Error.Code);
        }
    }
}
