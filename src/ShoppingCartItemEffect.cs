namespace PromoEngine
{
    /// <summary>
    /// A discount on a receipt line, from a promotion or a discount cause.
    /// </summary>
    public class ShoppingCartItemEffect
    {
        public int? PromotionId { get; set; }
        public int? DiscountCauseId { get; set; }
        public decimal RowDiscountValue { get; set; }
    }
}
