namespace PromoEngine
{
    /// <summary>
    /// A payment of the receipt, by its POS payment type.
    /// </summary>
    public class ShoppingCartPayment
    {
        public string PaymentTypeCode { get; set; }
        public string Name { get; set; }
        public decimal Amount { get; set; }
    }
}
