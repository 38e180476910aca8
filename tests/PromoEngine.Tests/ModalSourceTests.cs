using PromoEngine.Fidelity;
using System;
using Xunit;

namespace PromoEngine.Tests
{
    [Collection("StandIns")]
    public class ModalSourceTests
    {
        private readonly StandInsFixture _standIns;

        public ModalSourceTests(StandInsFixture standIns)
        {
            _standIns = standIns;
        }

        [Fact]
        public void CardInfoReadsBalanceStatusAndWarnings()
        {
            var engine = _standIns.Create("ModalSource");

            var card = engine.GetCardInfo("8012345678901").CardInfo;
            Assert.Equal(340, card.AvailablePointsAmount);
            Assert.Equal(340, card.TotalPointsAmount);
            Assert.Equal(CardStatus.Active, card.CardStatus);
            Assert.Equal("Silver", card.FidelityStatus);
            Assert.Equal(new[] { "Privacy consent expires soon" }, card.Warnings);

            // Assert.Throws matches the exact type, so the engine must throw a plain Exception
            // whose message carries the 404.
            var error = Assert.Throws<Exception>(() => engine.GetCardInfo("8000000000000"));
            Assert.Contains("404", error.Message);
        }
    }
}
