using PromoEngine.ApiClient;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace PromoEngine.Tests
{
    [Collection("StandIns")]
    public class WebNetExportTests
    {
        private const string Card = "2000000000055";
        private readonly StandInsFixture _standIns;

        public WebNetExportTests(StandInsFixture standIns)
        {
            _standIns = standIns;
        }

        private static ShoppingCart SaleCart()
        {
            return new ShoppingCart
            {
                StoreCode = "S001",
                CashRegister = 1,
                TransactionNumber = 1201,
                TransactionDateTime = new DateTime(2026, 12, 13, 14, 7, 9),
                TransactionSign = 1,
                TotalNetValueVatIncluded = 22.456m,
                CashierUserId = new Guid("5f0c6a3e-1b2d-4c8e-9f10-000000000042"),
                PaybackCard = new PayBackCard { CardNumber = Card },
                OrderId = new Guid("0b7e2c1a-5d3f-4e6a-8b9c-000000001001"),
                CountryId = 380,
                Items = new List<ShoppingCartItem>
                {
                    new ShoppingCartItem
                    {
                        // The sandwich is the only item with a ParentOrderDetailId, and the test
                        // expects a MENU01 line in group 1 ahead of it. Its effect carries a
                        // DiscountCauseId, while the juice's effect carries a PromotionId.
                        ProductCode = "SAND01", ProductName = "Sandwich", Quantity = 2, GrossUnitValueVatIncluded = 6.50m, VatId = 2,
                        ParentOrderDetailId = new Guid("9a1d4f2e-3c5b-4a7d-8e6f-000000000001"),
                        Effects = new List<ShoppingCartItemEffect> { new ShoppingCartItemEffect { DiscountCauseId = 3, RowDiscountValue = 1.00m } }
                    },
                    new ShoppingCartItem
                    {
                        ProductCode = "DRNK01", ProductName = "Orange juice", Quantity = 3, GrossUnitValueVatIncluded = 3.50m, VatId = 1,
                        Effects = new List<ShoppingCartItemEffect> { new ShoppingCartItemEffect { PromotionId = 7, RowDiscountValue = 1.50m } }
                    }
                },
                Payments = new List<ShoppingCartPayment>
                {
                    new ShoppingCartPayment { PaymentTypeCode = "CASH", Name = "Cash", Amount = 10.00m },
                    new ShoppingCartPayment { PaymentTypeCode = "CARD", Name = "Debit card", Amount = 12.456m }
                }
            };
        }

        private static ShoppingCart RefundCart()
        {
            var cart = SaleCart();
            cart.TransactionSign = -1;
            // -7.00 is the two returned juices at 3.50 each. The cart amounts stay negative, and
            // the test expects the header to carry 7.00 with a minus sign.
            cart.TotalNetValueVatIncluded = -7.00m;
            cart.OrderId = null;
            cart.Items = new List<ShoppingCartItem>
            {
                new ShoppingCartItem
                {
                    ProductCode = "DRNK01", ProductName = "Orange juice", Quantity = -2, GrossUnitValueVatIncluded = 3.50m, VatId = 1,
                    Effects = new List<ShoppingCartItemEffect> { new ShoppingCartItemEffect { DiscountCauseId = 3, RowDiscountValue = 1.50m } }
                }
            };
            cart.Payments = new List<ShoppingCartPayment> { new ShoppingCartPayment { PaymentTypeCode = "CASH", Name = "Cash", Amount = 7.00m } };
            return cart;
        }

        [Fact]
        public void SaleSendsTheReceiptAndReturnsTheHighestCampaignPoints()
        {
            var response = _standIns.Create("WebNet").AddPoints(SaleCart(), 0, null);

            // A 22.456 total gives 22 points. The header amount is rounded to 22.46, while the
            // card payment below keeps all three decimals.
            Assert.Equal(22, response.CardInfo.PointsAdjustment);
            var sent = _standIns.Crm.Transactions.Last();
            Assert.Equal("STORE-001", sent.Header.ClientId);
            Assert.Equal("VE", sent.Header.Reason);
            Assert.Equal("+", sent.Header.SignAmount);
            Assert.Equal(22.46m, sent.Header.Amount);
            Assert.Equal(42, sent.Header.Cashier);
            Assert.Equal("42", sent.Header.Employee);
            Assert.Equal("ORD-1001", sent.Header.ExtOrderNum);
            Assert.Equal("20261213", sent.Header.Date);
            Assert.Equal("140709", sent.Header.Time);
            // Line totals are quantity times unit price, 2 × 6.50 = 13.00 and 3 × 3.50 = 10.50.
            // Each is followed by an SC line with its discount and code: STAFF for the sandwich
            // and PROMO-JUICE for the juice.
            Assert.Equal(new[] { "VE MENU01 1 0.0", "VE SAND01 1 13.00", "SC SAND01 1 1.00 STAFF", "VE DRNK01 0 10.50", "SC DRNK01 0 1.50 PROMO-JUICE" },
                sent.Items.Select(i => $"{i.Type} {i.ItemCodExt} {i.GroupId} {i.TotalPrice}{(i.Type == "SC" ? " " + i.PromoId : "")}"));
            // The VatId 2 lines carry 10, the VatId 1 lines carry 22, and the menu line carries
            // V10.
            Assert.Equal(new[] { "V10", "10", "10", "22", "22" }, sent.Items.Select(i => i.Vat));
            Assert.Equal(new[] { "C01 + 10.00", "E02 + 12.456" }, sent.Payments.Select(p => $"{p.Code} {p.Sign} {p.Amount}"));
        }

        [Fact]
        public void RefundSendsMinusSignsAndTakesThePointsBack()
        {
            var engine = _standIns.Create("WebNet");
            int before = engine.GetCardInfo(Card).CardInfo.AvailablePointsAmount;

            var response = engine.RefundPurchaseEvent(RefundCart(), 0);

            // The response reports -3 points, while the test expects the balance to fall by 7.
            Assert.Equal(-3, response.CardInfo.PointsAdjustment);
            Assert.Equal(before - 7, engine.GetCardInfo(Card).CardInfo.AvailablePointsAmount);
            var sent = _standIns.Crm.Transactions.Last();
            Assert.Equal("RE", sent.Header.Reason);
            Assert.Equal("-", sent.Header.SignAmount);
            Assert.Equal("-", sent.Header.SignAmountDis);
            Assert.Equal(7.00m, sent.Header.Amount);
            Assert.Null(sent.Header.ExtOrderNum);
            // The returned quantity -2 is sent as 2.0 with a positive total of 2 × 3.50 = 7.00,
            // and the discount line is sent as quantity 1.0 with -1.50.
            Assert.Equal(new[] { "RE 2.0 7.00", "SC 1.0 -1.50" }, sent.Items.Select(i => $"{i.Type} {i.Qty} {i.TotalPrice}"));
            Assert.Equal("-", Assert.Single(sent.Payments).Sign);
        }

        [Fact]
        public void ExportFailuresThrowCouldNotExport()
        {
            var engine = _standIns.Create("WebNet");
            int sent = _standIns.Crm.Transactions.Count;

            var noExternalCode = SaleCart();
            noExternalCode.Payments[1].PaymentTypeCode = "GIFT";
            var lookup = Assert.Throws<Exception>(() => engine.AddPoints(noExternalCode, 0, null));
            Assert.StartsWith("Could not export transactions", lookup.Message);
            Assert.Equal(sent, _standIns.Crm.Transactions.Count);

            var unknownCard = SaleCart();
            unknownCard.PaybackCard.CardNumber = "1999999999999";
            // Here the failure comes from the send itself, and its message starts with the same
            // prefix.
            var refused = Assert.Throws<Exception>(() => engine.AddPoints(unknownCard, 0, null));
            Assert.StartsWith("Could not export transactions. Error: sendTransaction FAILED", refused.Message);
        }
    }
}
