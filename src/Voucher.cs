/*
 * Holds a voucher code, a status string and an integer generator id.
 */
using System;

namespace PromoEngine
{
    public class Voucher
    {
        public String VoucherCode { get; set; }
        public String Status { get; set; }
        public Int32 VoucherGeneratorId { get; set; }
    }
}
