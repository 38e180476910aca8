/*
 * Holds a card number and an action string as settable properties.
 */
using System;

namespace PromoEngine
{
    public class PayBackCard
    {
        public String CardNumber { get; set; }
        public String Action { get; set; }
    }
}
