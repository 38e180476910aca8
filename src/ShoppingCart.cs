/*
 * Till receipt model that the example host deserializes from the cart JSON file and hands to the
 * addpoints and refund jobs. Items and Payments stay null when the file omits them.
 */
using System;
using System.Collections.Generic;

namespace PromoEngine
{
    /// <summary>
    /// A receipt of the till: a sale when TransactionSign is positive, a refund when negative.
    /// </summary>
    public class ShoppingCart
    {
        public string StoreCode { get; set; }
        public int CashRegister { get; set; }
        public int TransactionNumber { get; set; }
        public DateTime TransactionDateTime { get; set; }
        public int TransactionSign { get; set; }
        public decimal TotalNetValueVatIncluded { get; set; }
        /// <summary>
        /// CashierUserId is a Guid, while the WebNet receipt header's Cashier is an int.
        /// </summary>
        public Guid CashierUserId { get; set; }
        public PayBackCard PaybackCard { get; set; }
        public Guid? OrderId { get; set; }
        public int CountryId { get; set; }
        public string ClientFiscalCode { get; set; }
        public string ReceiptFiscalNumber { get; set; }
        /// <summary>
        /// Items can be null or empty, and each item carries its own discount Effects.
        /// </summary>
        public List<ShoppingCartItem> Items { get; set; }
        public List<ShoppingCartPayment> Payments { get; set; }
    }
}
