/*
 * Adapts a remote card-balance API to the FidelityEngine contract. The constructor reads a user
 * name, password and endpoint from database settings for one store and cash register, then builds
 * a single ModalSourceApiClient from them. The parameterless constructor does the same using
 * FidelityDefaults values. GetCardInfo is the only member that calls that client: it looks up a
 * card by barcode and maps the reply into a FidelityResponse.
 */
using PromoEngine.Fidelity.Tooling;
using System;

namespace PromoEngine.Fidelity
{
    internal class ModalSourceFidelityEngine : FidelityEngine
    {
        string ClientId;
        string ClientSecret;
        string Username;
        string Password;
        string StoreCode;
        string CounterCode;
        string CompanyCode;
        string Endpoint;
        string Platform;
        int Timeout;

        DateTime StartDate;

        static String Token;
        static DateTime? TokenExpiryDate;

        protected override string CardType => throw new NotImplementedException();

        /// <summary>
        /// Chains to the three-argument constructor, so settings are loaded the same way whichever
        /// constructor is used.
        /// </summary>
        public ModalSourceFidelityEngine() : this(FidelityDefaults.RemoteConnectionString, FidelityDefaults.StoreId, FidelityDefaults.CashRegister)
        {
        }

        /// <summary>
        /// Created once in the constructor and shared by every call on this engine. Because it is
        /// readonly, it cannot be replaced after construction.
        /// </summary>
        readonly ModalSourceApiClient _apiClient;

        /// <summary>
        /// The client is created last because its constructor takes the endpoint, user name and
        /// password as arguments. Reassigning those fields afterwards would not change the values
        /// the client already received.
        /// </summary>
        public ModalSourceFidelityEngine(string connectionString, int storeId, int cashRegister)
        {
            StoreId = storeId;
            CashRegister = cashRegister;
            RemoteConnectionString = connectionString;
            // Each setting is looked up by the given connection string, store and cash register.
            // The trailing ! only silences the compiler's nullable warning and performs no
            // run-time check, so a null result would be passed to the client unchanged.
            Username = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "IdexeCRMUsername", null, "", "<USERNAME>")!;
            Password = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "IdexeCRMPassword", null, "", "<PASSWORD>")!;
            Endpoint = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "IdexeCRMEndpoint", null, "", "https://crm-api-test.example/")!;
            _apiClient = new ModalSourceApiClient(Endpoint, Username, Password);
        }

        public override FidelityResponse GetCardInfo(string barcode)
        {
            // Every call goes to the API client with the barcode exactly as given, and nothing is
            // cached between calls. For example, a returned balance of 150 produces 150 available
            // points, 150 total points and 0 blocked points.
            ModalSourceResponse jsonResponse = _apiClient.GetCardInfo(barcode);
            // Only the one balance field is read, so available and total points always carry
            // the same value. Blocked points are always zero, and the card is always reported
            // as active. A balance outside the int range makes Convert.ToInt32 throw, and that
            // failure, like the client's, reaches the caller unchanged.
            return new FidelityResponse
            {
                CardInfo = new CardInfo
                {
                    AvailablePointsAmount = Convert.ToInt32(jsonResponse.saldopuntivirtuale),
                    BlockedPointsAmount = 0,
                    CardStatus = CardStatus.Active,
                    FidelityStatus = jsonResponse.fidelityStatus,
                    TotalPointsAmount = Convert.ToInt32(jsonResponse.saldopuntivirtuale),
                    Warnings = jsonResponse.warnings
                }
            };
        }

        public override FidelityResponse AddPoints(string barcode, int points)
        {
            throw new NotImplementedException();
        }

        public override FidelityResponse AddPoints(ShoppingCart shoppingCart, int extraPoints, DateTime? pointsBlockedUntil, decimal pointsMultiplier = 1)
        {
            throw new NotImplementedException();
        }

        public override FidelityResponse GetContact(string barcode)
        {
            throw new NotImplementedException();
        }

        public override FidelityResponse ProcessPromotionEvent(ShoppingCart shoppingCart, int pointsAmount)
        {
            throw new NotImplementedException();
        }

        public override FidelityResponse RedeemPoints(string authentication, int pointsAmount, decimal totalAmount, decimal totalVatValue, int transactionNumber, DateTime transactionDateTime, Guid? iposReceiptId)
        {
            throw new NotImplementedException();
        }

        public override FidelityResponse RefundPromotionEvent(ShoppingCart shoppingCart, int pointsAmount)
        {
            throw new NotImplementedException();
        }

        public override FidelityResponse RefundPurchaseEvent(ShoppingCart shoppingCart, int pointsAmount)
        {
            throw new NotImplementedException();
        }

        public override FidelityResponse ReverseCollectEvent(string cardNumber, int collectionNumber, DateTime collectionDateTime)
        {
            throw new NotImplementedException();
        }

        public override FidelityResponse ReverseRedemption(int redemptionNumber, DateTime redemptionDateTime)
        {
            throw new NotImplementedException();
        }
        public override FidelityResponse GetLoyaltyContact(Contact contact)
        {
            throw new NotImplementedException();
        }
    }
}
