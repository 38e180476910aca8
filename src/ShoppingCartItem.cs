using System;
using System.Collections.Generic;

namespace PromoEngine
{
    /// <summary>
    /// A line of the receipt; a line of an order group names the group's order detail.
    /// </summary>
    public class ShoppingCartItem
    {
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public decimal Quantity { get; set; }
        public decimal GrossUnitValueVatIncluded { get; set; }
        public int VatId { get; set; }
        public Guid ParentOrderDetailId { get; set; }
        public List<ShoppingCartItemEffect> Effects { get; set; }
    }
}
