/*
 * Abstract base of the loyalty engines, with a static factory that maps an engine name to a
 * concrete class. Every job is a virtual method whose base body throws NotImplementedException. A
 * caller therefore gets a result only from a subclass override, and the example host catches that
 * exception and exits with 1. Store, register and connection string are per-instance settable
 * properties, apart from the static FidelityDefaults.
 */
using System;

namespace PromoEngine.Fidelity
{
    /// <summary>
    /// Base of the loyalty engines: the store, register and store database they work for, and the
    /// jobs an engine may override. A job that an engine does not override throws.
    /// </summary>
    public abstract class FidelityEngine
    {
        public int StoreId { get; set; }
        public int CashRegister { get; set; }
        public string RemoteConnectionString { get; set; }

        /// <summary>
        /// Reading CardType on an engine that does not override it throws.
        /// </summary>
        protected virtual string CardType => throw new NotImplementedException();

        /// <summary>
        /// Creates the engine of that name, "WebNet" or "ModalSource", for the store, register and
        /// database set in FidelityDefaults.
        /// </summary>
        public static FidelityEngine Create(string engineName)
        {
            // A switch on a string compares ordinally and case-sensitively, so "webnet" falls to
            // the default branch and throws ArgumentException.
            switch (engineName)
            {
                case "WebNet":
                    // Create passes no arguments and sets none of the instance properties above.
                    return new WebNetFidelityEngine();
                case "ModalSource":
                    return new ModalSourceFidelityEngine();
                default:
                    throw new ArgumentException("Unknown fidelity engine: " + engineName, nameof(engineName));
            }
        }

        public virtual FidelityResponse GetCardInfo(string barcode)
        {
            throw new NotImplementedException();
        }

        public virtual FidelityResponse GetContact(string barcode)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// This overload works from a barcode and a point count, and the next one works from a
        /// whole cart.
        /// </summary>
        public virtual FidelityResponse AddPoints(string barcode, int points)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// pointsMultiplier defaults to 1, so a call with three arguments, like the example host's,
        /// leaves points unscaled.
        /// </summary>
        public virtual FidelityResponse AddPoints(ShoppingCart shoppingCart, int extraPoints, DateTime? pointsBlockedUntil, decimal pointsMultiplier = 1)
        {
            throw new NotImplementedException();
        }

        public virtual FidelityResponse ProcessPromotionEvent(ShoppingCart shoppingCart, int pointsAmount)
        {
            throw new NotImplementedException();
        }

        public virtual FidelityResponse RedeemPoints(string authentication, int pointsAmount, decimal totalAmount, decimal totalVatValue, int transactionNumber, DateTime transactionDateTime, Guid? iposReceiptId)
        {
            throw new NotImplementedException();
        }

        public virtual FidelityResponse RefundPromotionEvent(ShoppingCart shoppingCart, int pointsAmount)
        {
            throw new NotImplementedException();
        }

        public virtual FidelityResponse RefundPurchaseEvent(ShoppingCart shoppingCart, int pointsAmount)
        {
            throw new NotImplementedException();
        }

        public virtual FidelityResponse ReverseCollectEvent(string cardNumber, int collectionNumber, DateTime collectionDateTime)
        {
            throw new NotImplementedException();
        }

        public virtual FidelityResponse ReverseRedemption(int redemptionNumber, DateTime redemptionDateTime)
        {
            throw new NotImplementedException();
        }

        public virtual FidelityResponse GetLoyaltyContact(Contact contact)
        {
            throw new NotImplementedException();
        }
    }
}
