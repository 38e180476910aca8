/*
 * Links point-of-sale fidelity calls to a WebNet CRM through one WebNetCRMApiClient, built from
 * store settings when the engine is constructed. Card lookups call GetCard, turn a nonzero
 * response code or a missing card entry into an Error, and map the first valid card either to a
 * Contact or to a CardInfo carrying a campaign balance. AddPoints and RefundPurchaseEvent both run
 * ExportReceipt. It builds a transaction envelope (header, item rows with parent and discount
 * rows, payments) from the cart, filling many fields through single-value SQL lookups against
 * RemoteConnectionString. It then sends the envelope and turns the largest returned campaign
 * amount into the points adjustment.
 */
using Newtonsoft.Json;
using PromoEngine.ApiClient;
using RestSharp;
using RestSharp.Serialization.Json;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;

namespace PromoEngine.Fidelity
{
    class WebNetFidelityEngine : FidelityEngine
    {
        /// <summary>
        /// ClientId is copied into every transaction header built by GetTransactionHeader;
        /// Username, Password and Endpoint feed the API client in the constructor.
        /// </summary>
        private string ClientId;
        private string ClientSecret;
        private string Username;
        private string Password;
        private string StoreCode;
        private string CounterCode;
        private string CompanyCode;
        private string Endpoint;
        private string Platform;
        private int Timeout;
        private DateTime StartDate;
        private static string Token = null;
        private static DateTime? TokenExpiryDate = null;
        /// <summary>
        /// Created once in the constructor and shared by every card lookup and transaction send
        /// made through this instance.
        /// </summary>
        private readonly WebNetCRMApiClient _apiClient;

        /// <summary>
        /// Delegates to the full constructor with the store, register and connection string from
        /// FidelityDefaults.
        /// </summary>
        public WebNetFidelityEngine()
            : this(FidelityDefaults.RemoteConnectionString, FidelityDefaults.StoreId, FidelityDefaults.CashRegister){}
        /// <summary>
        /// Used for the header's yyyyMMdd and HHmmss strings, so the digits do not depend on the
        /// machine's current culture.
        /// </summary>
        private readonly CultureInfo culture = CultureInfo.InvariantCulture;
        /// <summary>
        /// Store, register and connection string are set on the base class first;
        /// RemoteConnectionString is what GetValueFromDatabase later opens for every export lookup.
        /// </summary>
        public WebNetFidelityEngine(string connectionString, int storeId, int cashRegister)
        {
            this.StoreId = storeId;
            this.CashRegister = cashRegister;
            this.RemoteConnectionString = connectionString;
            
            // Retrieve WebNet CRM settings
            this.Username = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "DalmeviaCRMUsername", null, "", "", true);
            this.Password = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "DalmeviaCRMPassword", null, "", "", true);
            this.Endpoint = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "DalmeviaCRMEndpoint", null, "", "https://crm.example/WNServicesRest/", true);
            this.ClientId = StoreSettings.GetSettingFromDataBase(connectionString, storeId, cashRegister, "DalmeviaCRMClientId", null, "", "YOUR_CLIENT_ID", true);
            
            // Initialize API client
            _apiClient = new WebNetCRMApiClient(this.Endpoint, this.Username, this.Password);

        } 

        /// <summary>
        /// Looks up a card by barcode and returns either contactInfo or an Error, never throwing,
        /// because every exception is caught below.
        /// </summary>
        public override FidelityResponse GetContact(string barcode)
        {
            try
            {
                // Use WebNet API client to get card
                var webNetResponse = _apiClient.GetCard(barcode);
                // A nonzero top-level Response means the CRM rejected the whole request; the
                // numeric code is passed back as Error.Code.
                if (webNetResponse.Response != 0)
                {
                    return new FidelityResponse
                    {
                        Error = new Error
                        {
                            Code = webNetResponse.Response.ToString(),
                            SystemErrorMessage = "CRM returned error code " + webNetResponse.Response.ToString(),
                            UserFriendlyMessage = "Error getting contact from CRM"
                        }
                    };
                }
                // The reply can list several cards; only the first whose own ResponseCard is 0 is
                // used, and none matching gives a NOTFOUND error.
                var cardItem = webNetResponse.Cards.FirstOrDefault(c => c.ResponseCard == 0);
                if (cardItem == null)
                {
                    return new FidelityResponse
                    {
                        Error = new Error
                        {
                            Code = "NOTFOUND",
                            SystemErrorMessage = "The card barcode was not found",
                            UserFriendlyMessage = "The card barcode was not found"
                        }
                    };
                }
                // Mapping throws InvalidOperationException when the card's Customer is zero or
                // negative; the catch below turns that into an Error with an empty Code.
                var contact = MapWebNetCardToContact(cardItem);

                return new FidelityResponse{ contactInfo = contact };

            }
            catch (Exception ex)
            {
                // Any failure, from the HTTP call or from the mapping, ends up here with the
                // exception message as SystemErrorMessage and an empty Code.
                return new FidelityResponse
                {
                    Error = new Error
                    {
                        Code = "",
                        SystemErrorMessage = ex.Message,
                        UserFriendlyMessage = "Error getting contact from CRM"
                    }
                };
            }
        }

        // Helper: Map WebNet card to Contact
        private static Contact MapWebNetCardToContact(CardItem cardItem)
        {
            // Prefer BusinessName if legal entity; else Name
            string first = (cardItem.LegalEntity != 0)
                        ? cardItem.BusinessName
                        : (string.IsNullOrWhiteSpace(cardItem.Name) ? null : cardItem.Name);

            // Pick the “active” card number; NewCard can replace Card
            string card = string.IsNullOrWhiteSpace(cardItem.NewCard) ? cardItem.Card : cardItem.NewCard;

            // External code is integer; make sure it’s positive
            if (cardItem.Customer <= 0)
                throw new InvalidOperationException("WebNet: 'customer' (fidelity customer code) is mandatory.");

            // Map Privacy: take latest privacy timestamp if any
            DateTime? privacyTime = cardItem.Privacy == null ? null : ParseYyyyMmDd(cardItem.Privacy
                .Where(x => x.StartDate != null)
                .OrderByDescending(x => x.StartDate)
                .FirstOrDefault()?.StartDate);

            // Blank strings from the card become null. FirstName is BusinessName for a legal
            // entity, otherwise Name. Card uses NewCard when present, otherwise Card.
            // PrivacySignTime comes from the privacy entry with the greatest StartDate; for
            // eight-digit yyyyMMdd strings, string order matches date order. Both marketing flags
            // read privacy code 2 and AuthSensitiveData reads code 3, each true only when that
            // entry's Status is "S", so a missing entry gives false. EIDestinationCode takes Pec
            // before Sdi.
            var contact = new Contact
            {
                ContactId = null,

                FirstName = first,
                LastName = string.IsNullOrWhiteSpace(cardItem.Surname) ? null : cardItem.Surname,
                Email = string.IsNullOrWhiteSpace(cardItem.Mail) ? null : cardItem.Mail,

                ExternalCode = cardItem.Customer.ToString(),

                Mobile = BuildPhone(cardItem.CellPhonePref, cardItem.CellPhoneNum),
                Tel = null, // not provided by WebNet card payload; leave null

                FidelityCardCode = card,                    // unique card code
                FidelityCardTypeCode = cardItem.Type,       // store the numeric type in the code field
                // Missing status or "A" means enabled
                FidelityCardIsEnabled =  cardItem.Status == null || cardItem.Status == "A",
                FiscalCode = string.IsNullOrWhiteSpace(cardItem.FiscalCode) ? null : cardItem.FiscalCode,
                VatCode = string.IsNullOrWhiteSpace(cardItem.VatCode) ? null : cardItem.VatCode,

                // WebNet gives a single address line; map to street name and use a placeholder street number.
                StreetName = string.IsNullOrWhiteSpace(cardItem.Address) ? null : cardItem.Address,
                StreetNumber = ".",
                ApartmentNumber = null,

                City = string.IsNullOrWhiteSpace(cardItem.City) ? null : cardItem.City,
                PostalCode = string.IsNullOrWhiteSpace(cardItem.Zip) ? null : cardItem.Zip,

                RegionCode = string.IsNullOrWhiteSpace(cardItem.Province) ? null : cardItem.Province,

                CountryISO3Code = string.IsNullOrWhiteSpace(cardItem.Country) ? null : cardItem.Country,
                

                // Customer flags
                IsLegalPerson = cardItem.LegalEntity != 0,              // non-zero = company in WebNet
                NumericId = cardItem.Customer, // expose WebNet customer number as NumericId for easy queries

                RestrictedTrafficZone = false,
                Lift = false,
                
               

                // Dates & misc
                Fax = null,
                BirthDate = ParseYyyyMmDd(cardItem.BirthDate),
                
                BirthCity = null,
                Gender = string.IsNullOrWhiteSpace(cardItem.Sex) ? null : cardItem.Sex,
                FacebookId = null,
                Notes = null,
                CreateStoreId = null,
                LastPurchaseDate = default,         // DateTime struct; default is fine
                DefaultDeliveryAlternativeAddressId = 0,
                PublicAdministrativeActivationDate = default, // not provided by WebNet
                PublicAdministrativeCode = null,
                CountryVatId = 0,

                // Clusters
                ContactClusterCodes = cardItem.Clusters?
                .Select(x => x.ExtCode.ToString()) // from Int32 to string
                .ToList(),

                // Consents from the privacy codes
                PrivacySignTime = privacyTime,
                AuthMarketingAnalysis = cardItem.Privacy?.FirstOrDefault(x => x.Code == 2)?.Status == "S",
                AuthMarketingNotifications = cardItem.Privacy?.FirstOrDefault(x => x.Code == 2)?.Status == "S",
                AuthSensitiveData = cardItem.Privacy?.FirstOrDefault(x => x.Code == 3)?.Status == "S",
                AuthThirdPartyAnalysis = null,

                // Timestamps
                CreateTime = DateTime.Now,

                // Electronic invoicing destination (use Pec if present otherwise Sdi)
                EIDestinationCode = string.IsNullOrWhiteSpace(cardItem.Pec) ? (string.IsNullOrWhiteSpace(cardItem.Sdi) ? null : cardItem.Sdi) : cardItem.Pec,

                GenerateVoucher = false,
                VoucherCount = 0

            };

            // The returned contact has no ContactId, and CreateTime is the local time of mapping
            // rather than a CRM value.
            return contact;
        }

        /// <summary>
        /// Joins an optional international prefix and a number, for example pref " 39" and num "
        /// 123456 " give "+39123456".
        /// </summary>
        private static string BuildPhone(string pref, string num)
        {
            // Without a number there is no phone, even if a prefix is present.
            if (string.IsNullOrWhiteSpace(num)) return null;
            // A null prefix is treated as empty, so the result is just the trimmed number.
            var p = (pref ?? "").Trim();
            // An existing leading "+" is kept, so "+39" is not doubled.
            if (p.Length > 0 && !p.StartsWith("+"))
                p = "+" + p; // we simply prefix '+'
            return p + num.Trim();
        }

        /// <summary>
        /// Parses an eight-character yyyyMMdd string into a date, returning null instead of
        /// throwing for any input that does not fit.
        /// </summary>
        private static DateTime? ParseYyyyMmDd(string yyyymmdd)
        {
            // Only exact length 8 is accepted; a value with separators or with a time part gives
            // null.
            if (string.IsNullOrWhiteSpace(yyyymmdd) || yyyymmdd.Length != 8) return null;
            if (!int.TryParse(yyyymmdd.Substring(0, 4), out var y)) return null;
            if (!int.TryParse(yyyymmdd.Substring(4, 2), out var m)) return null;
            if (!int.TryParse(yyyymmdd.Substring(6, 2), out var d)) return null;
            // Numbers that parse but are out of range, such as a month of 13 or a "-1" piece, make
            // the DateTime constructor throw, which becomes null here.
            try { return new DateTime(y, m, d); } catch { return null; }
        }


        /// <summary>
        /// The points adjustment is whatever the CRM credits for the exported receipt; export
        /// exceptions reach the caller unchanged.
        /// </summary>
        public override FidelityResponse AddPoints(ShoppingCart shoppingCart, int extraPoints, DateTime? pointsBlockedUntil, decimal pointsMultiplier = 1)
        {
            // The cast truncates toward zero, so a returned 12.9 becomes 12.
            int pointsAmount = (int)ExportReceipt(shoppingCart);
            return new FidelityResponse
            {
                CardInfo = new CardInfo
                {
                    PointsAdjustment = pointsAmount
                
                }
            };
        }

        #region Export Receipt
        /// <summary>
        /// Sends the cart as a WebNet transaction and returns the highest IncomingAmountTotal among
        /// the returned campaigns.
        /// </summary>
        private decimal ExportReceipt(ShoppingCart shoppingCart)
        {
            try
            {
                // Building can throw, since every database lookup throws when no row matches; that
                // is caught below like a send failure.
                var tx = BuildWebNetTransaction(shoppingCart);
               //   BEFORE SENDING 

                string payload = Newtonsoft.Json.JsonConvert.SerializeObject(tx);
                // The full request body is written to the disk log before sending, so a failed
                // send still leaves the payload on record.
                PromoEngine.Log.LogHandling.LogMessageToDisk("WebNetSendTransaction body : " + payload);
                decimal Result = 0;

                // Sends the envelope through the shared client created in the constructor.
                var reply = _apiClient.SendTransaction(tx);

                //  AFTER SENDING

                string responsePayload = Newtonsoft.Json.JsonConvert.SerializeObject(reply);
                // The reply status, message and full serialized reply are logged whether or not
                // the send succeeded.
                string responseString = $"Export Response: Status : {reply.Response} , message : {reply.ResponseMsg}, response: {responsePayload}";
                PromoEngine.Log.LogHandling.LogMessageToDisk(responseString);

                // A nonzero Response aborts the export; the store and receipt in the message
                // identify the rejected transaction.
                if (reply.Response != 0)
                   
                    throw new Exception($"sendTransaction FAILED: store={tx.Header.Store}, receipt={tx.Header.Receipt} ");


                // Return the highest incoming amount among the returned campaigns, 0 if none.
                if (reply.Campaigns != null && reply.Campaigns.Count > 0)
                {
                    // For campaigns returning 5 and 12 the result is 12; amounts are not summed.
                    Result = reply.Campaigns.Max(x => x.IncomingAmountTotal);
                }
                return Result; 
            }
            catch (Exception ex)
            {
                // Every failure is logged once here and rethrown as a plain Exception whose
                // message carries this prefix and the original message.
                string s = ("Could not export transactions. Error: " + ex.Message);
                PromoEngine.Log.LogHandling.LogMessageToDisk(s);
                throw new Exception(s);
            }
        }

        #region Export methods 
        /// <summary>
        /// Header first, then item rows, then payment rows; each part runs its own database
        /// lookups.
        /// </summary>
        private WebNetCRMTransactionEnvelope BuildWebNetTransaction(ShoppingCart shoppingCart)
        {
            var tx = new WebNetCRMTransactionEnvelope
            {


                Header = GetTransactionHeader(shoppingCart)
            };

            // The null checks let AddRange work whether or not the envelope type creates its lists
            // itself.
            if (tx.Items == null) tx.Items = new List<WebNetItem>();
            tx.Items.AddRange(GetTransactionItems(shoppingCart));
            if (tx.Payments == null) tx.Payments = new List<WebNetPayment>();    
            tx.Payments.AddRange(GetTransationPayments(shoppingCart));
            return tx;
        }

        /// <summary>
        /// Builds the receipt header from the cart, the cashier's user code and, when present, the
        /// external order number.
        /// </summary>
        private WebNetHeader GetTransactionHeader(ShoppingCart shoppingCart)
        {
            var header = new WebNetHeader();

           
            // Date and time are formatted separately as yyyyMMdd and HHmmss, as the header fields
            // take them.
            var transactionDateTime = shoppingCart.TransactionDateTime;
            var dateStr = transactionDateTime.ToString("yyyyMMdd", culture);
            var timeStr = transactionDateTime.ToString("HHmmss", culture);

            // "VE" or "RE"
            string reason = "VE";
            // Only a negative TransactionSign marks the receipt as a refund.
            if(shoppingCart.TransactionSign <0)
                reason = "RE";

            // positive or negative sign
            string sign = shoppingCart.TransactionSign > 0 ? "+" : "-";

            // Absolute net total rounded to 2 decimals
            decimal amount = Math.Round(Math.Abs(shoppingCart.TotalNetValueVatIncluded), 2);
            // The discountable amount equals the total, except that it is zeroed when the first
            // cart item is the ANTICIPO product.
            decimal amountDis = amount;

            // Only the first item's product code is checked.
            if (shoppingCart.Items.FirstOrDefault().ProductCode == "ANTICIPO")
                amountDis = default(decimal);

            int employee = 1;
           
            // The cashier's UserCode is read from SecuritySystemUser by the cart's CashierUserId;
            // a missing row throws before the header is finished.
            int.TryParse(GetValueFromDatabase("UserCode", "SecuritySystemUser", "Oid", shoppingCart.CashierUserId.ToString()), out employee);

            var card = shoppingCart.PaybackCard.CardNumber;

            string extOrderNumber= null;
            // The order number lookup runs only for a cart tied to a real order; otherwise
            // ExtOrderNum stays null.
            if(shoppingCart.OrderId != null && shoppingCart.OrderId != Guid.Empty)
            {
                 extOrderNumber = GetValueFromDatabase("OrderNumber", "Orders", "OrderId", shoppingCart.OrderId.ToString());
            }



            // Fill the WebNet header
            header.ClientId = ClientId;
            // Store, till and receipt number come straight from the cart; the CRM's non-zero reply
            // message uses Store and Receipt to name the failing transaction.
            header.Store = shoppingCart.StoreCode;
            header.Date = dateStr;
            header.Time = timeStr;
            header.Till = shoppingCart.CashRegister;
            header.Receipt = shoppingCart.TransactionNumber;
            // The same looked-up code fills both Cashier and, as a string, Employee.
            header.Cashier = employee; 
            header.Card = card;
            header.FiscalCode = shoppingCart.ClientFiscalCode;
            header.Reason = reason;        // "VE" sale / "RE" refund
            header.Amount = amount;       // absolute amount (WebNet sign given separately)
            header.SignAmount = sign;      // "+" or "-"
            // The discountable amount carries the same sign as the total.
            header.AmountDis = amountDis;
            header.SignAmountDis = sign;
            header.ReservId = null;
            header.Company = null;
            header.Employee = employee.ToString();
            header.ExtOrderNum = extOrderNumber;        // external order number, if any
            return header;
        }

        

        private string GetValueFromDatabase(string column,string tableName,string parameterName1, string parameterValue1,string parameterName2 = null, string parameterValue2 = null)
        {
            // Reached only when a value was found, because a missing value throws.
            string returnValue = "";
            using (var connection = new SqlConnection(RemoteConnectionString))
            {
                try
                {
                    connection.Open();

                    string query = $"SELECT {column} FROM {tableName} WHERE {parameterName1} = @Param1";
                    // The second condition is added only when both its name and its value are
                    // non-empty, and the same test guards binding @Param2 below.
                    if (!string.IsNullOrEmpty(parameterName2) && !string.IsNullOrEmpty(parameterValue2))
                        query += $" AND {parameterName2} = @Param2";

                    using (var command = new SqlCommand(query, connection))
                    {
                        command.Parameters.AddWithValue("@Param1", parameterValue1);
                        if (!string.IsNullOrEmpty(parameterName2) && !string.IsNullOrEmpty(parameterValue2))
                            command.Parameters.AddWithValue("@Param2", parameterValue2);

                        // ExecuteScalar gives the first column of the first row, so several
                        // matching rows are not an error.
                        var result = command.ExecuteScalar();
                        // No row, or a database NULL, counts as a missing value.
                        if (result == null || result == DBNull.Value)
                            throw new Exception($"{column} not found in {tableName} for {parameterName1} = {parameterValue1}{(parameterName2 != null ? $" and {parameterName2} = {parameterValue2}" : "")}");

                        returnValue = result.ToString();
                    }
                }
                catch (Exception ex)
                {
                    // Every failure, including the not-found exception above, is wrapped with this
                    // message and the original as inner exception.
                    throw new Exception($"FidelityEngine cannot get the value for column {column}: {ex.Message}", ex);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Items that share a ParentOrderDetailId form a group. Each distinct parent gets a number
        /// (1, 2, …) in order of first appearance and a zero-priced parent row, and all parent rows
        /// come before any cart item row. Each cart item is then followed by its own discount rows.
        /// For items A and B under parent P and C with no parent, the order is P(1), A(1), A's
        /// discounts, B(1), B's discounts, C(0).
        /// </summary>
        private  List<WebNetItem> GetTransactionItems(ShoppingCart shoppingCart)
        {
            List<WebNetItem> items = new List<WebNetItem>();

            int group = 0;
            Dictionary<Guid, int> groupDictionary = new Dictionary<Guid, int>();

            // Guid.Empty marks an item without a parent; only items with a real parent create
            // group rows.
            if (shoppingCart.Items.Count(x => x.ParentOrderDetailId != Guid.Empty) > 0)
            {
                // Distinct keeps each parent once, so the dictionary Add below cannot meet a
                // duplicate key.
                foreach (var itemGroup in shoppingCart.Items.Where(x => x.ParentOrderDetailId != Guid.Empty).Select(x => x.ParentOrderDetailId).Distinct())
                {
                    group++;
                    groupDictionary.Add(itemGroup, group);
                    // The parent row's product code, VAT, description and department are all read
                    // from the database by the parent's OrderDetailId.
                    string parentProductCode = GetValueFromDatabase("ProductCode", "OrderDetails", "OrderDetailId", itemGroup.ToString());
                    string parentVatId = GetValueFromDatabase("VatId", "OrderDetails", "OrderDetailId", itemGroup.ToString());
                    // The parent's VAT code comes from CountryVats filtered by the cart's country,
                    // while regular items take theirs from Vats.
                    string parentVatCode = GetValueFromDatabase("Code", "CountryVats", "VatId", parentVatId, "CountryId", shoppingCart.CountryId.ToString());
                    string parentItemTransactionType = "VE";
                    if (shoppingCart.TransactionSign < 0)
                        parentItemTransactionType = "RE";
                    string parentFiscalPrinterDepartment = GetValueFromDatabase("FiscalPrinterDepartment", "CountryVats", "VatId", parentVatId, "CountryId", shoppingCart.CountryId.ToString());
                    int parentFiscalDepartment = 0;
                    // A department that does not parse as an integer becomes 0.
                    int.TryParse(parentFiscalPrinterDepartment, out parentFiscalDepartment);

                    WebNetItem parentItem = new WebNetItem
                    {
                        Type = parentItemTransactionType,
                        Barcode = null,
                        ItemCode = 0,
                        ItemVar = 0,
                        ItemCodExt = parentProductCode,
                        Description = GetValueFromDatabase("Name", "Products", "Code", parentProductCode),
                        Qty = 1,
                        UnitPrice = 0,
                        TotalPrice =0,
                        Department = parentFiscalDepartment,
                        Vat = parentVatCode,
                        PromoId = "",
                        IsDiscountable = true,
                        GroupId = group
                    };
                    items.Add(parentItem);

                }
            }

            // Each cart item yields one sale or refund row followed by one discount row per
            // effect.
            foreach (var item in shoppingCart.Items)
            {
                string itemTransactionType = "VE";
                if (shoppingCart.TransactionSign < 0)
                    itemTransactionType = "RE";

                // Both lookups run once per item, so every item needs a Vats row and a CountryVats
                // row for the cart's country.
                string vatCode = GetValueFromDatabase("Code", "Vats", "VatId", item.VatId.ToString());
                string fiscalPrinterDepartment = GetValueFromDatabase("FiscalPrinterDepartment", "CountryVats", "VatId", item.VatId.ToString(), "CountryId", shoppingCart.CountryId.ToString());
                int fiscalDepartment = 0;
                int.TryParse(fiscalPrinterDepartment, out fiscalDepartment);

                // Quantity is made positive and TotalPrice is unit price times that quantity, e.g.
                // 2.50 with quantity -3 gives Qty 3 and TotalPrice 7.50; direction is carried by
                // Type. Items without a parent get group 0 because Guid.Empty is never a key.
                WebNetItem webNetItem = new WebNetItem
                {
                    Type = itemTransactionType,
                    Barcode = null,
                    ItemCode = 0,
                    ItemVar = 0,
                    ItemCodExt = item.ProductCode,
                    Description = item.ProductName,
                    Qty = Math.Abs(item.Quantity),
                    UnitPrice = item.GrossUnitValueVatIncluded,
                    TotalPrice = item.GrossUnitValueVatIncluded * Math.Abs(item.Quantity),
                    Department = fiscalDepartment,
                    Vat = vatCode,
                    PromoId = "",
                    IsDiscountable = true,
                    GroupId = groupDictionary.TryGetValue(item.ParentOrderDetailId, out var g) ? g : 0

                };
                // Discount rows are collected separately so they can be appended right after their
                // item row.
                List<WebNetItem> Discounts = new List<WebNetItem>();
                foreach (var effect in item.Effects)
                {

                    // Discount rows use type "SC" whatever the transaction sign.
                    string itemDiscountTransactionType = "SC";
                    string promoCode;
                    // A promotion effect is identified by the promotion's code, any other effect
                    // by its discount cause code.
                    if(effect.PromotionId != null)
                        promoCode = GetValueFromDatabase("Code", "Promotions", "PromotionId", effect.PromotionId.ToString());
                    else
                        promoCode = GetValueFromDatabase("Code", "DiscountCauses", "DiscountCauseId", effect.DiscountCauseId.ToString());

                    // The discount value takes the transaction's sign, e.g. 1.20 on a refund with
                    // sign -1 gives -1.20. Qty is 1 and the row repeats the item's product,
                    // department, VAT and group.
                    WebNetItem discountWebNetItem = new WebNetItem
                    {
                        Type = itemDiscountTransactionType,
                        Barcode = null,
                        ItemCode = 0,
                        ItemVar = 0,
                        ItemCodExt = item.ProductCode,
                        Description = item.ProductName,
                        Qty = 1,
                        UnitPrice = effect.RowDiscountValue * shoppingCart.TransactionSign,
                        TotalPrice = effect.RowDiscountValue * shoppingCart.TransactionSign,
                        Department = fiscalDepartment,
                        Vat = vatCode,
                        PromoId = promoCode,
                        IsDiscountable = false,
                        GroupId = groupDictionary.TryGetValue(item.ParentOrderDetailId, out var g1) ? g1 : 0
                    };
                    Discounts.Add(discountWebNetItem);
                }

                // Order matters here: the item row comes first, then the discounts that apply to
                // it.
                items.Add(webNetItem);

                items.AddRange(Discounts);
            }

            return items;
        }


        /// <summary>
        /// Maps each cart payment to a WebNet payment whose code is the ExternalCode of its
        /// PosPaymentTypes row; a payment type without one throws.
        /// </summary>
        private List<WebNetPayment> GetTransationPayments(ShoppingCart shoppingCart)
        {
            List<WebNetPayment> paymentlist = new List<WebNetPayment>();

            foreach (var payment in shoppingCart.Payments)
            {
                // Every payment gets the transaction's sign; the amount itself is passed
                // unchanged.
                string sign = shoppingCart.TransactionSign > 0 ? "+" : "-";

                var webNetPayment = new WebNetPayment
                {
                    Code = GetValueFromDatabase("ExternalCode", "PosPaymentTypes", "Code", payment.PaymentTypeCode),
                    Description = payment.Name,
                    Amount = payment.Amount,
                    Sign = sign,               
                    Qty = 1            
                };

                paymentlist.Add(webNetPayment);
            }

            return paymentlist;
        }
        #endregion

        #endregion


        /// <summary>
        /// Same lookup and error handling as GetContact, but with no try/catch, so exceptions from
        /// the client or from reading the reply reach the caller.
        /// </summary>
        public override FidelityResponse GetCardInfo(string barcode)
        {
            var webNetResponse = _apiClient.GetCard(barcode);

            if (webNetResponse.Response != 0)
            {
                return new FidelityResponse
                {
                    Error = new Error
                    {
                        Code = webNetResponse.Response.ToString(),
                        SystemErrorMessage = "CRM returned error code " + webNetResponse.Response.ToString(),
                        UserFriendlyMessage = "Error getting contact from CRM"
                    }
                };
            }
            // As in GetContact, only the first card whose ResponseCard is 0 is used.
            var cardItem = webNetResponse.Cards.FirstOrDefault(c => c.ResponseCard == 0);
            if (cardItem == null)
            {
                return new FidelityResponse
                {
                    Error = new Error
                    {
                        Code = "NOTFOUND",
                        SystemErrorMessage = "The card barcode was not found",
                        UserFriendlyMessage = "The card barcode was not found"
                    }
                };
            }

            // A campaign of type "P" is preferred; otherwise the first campaign of any type. There
            // is none when the card has no campaigns.
            var campaign = cardItem.Campaign?
                .Where(c => c.Type == "P")
                .FirstOrDefault() ?? cardItem.Campaign?.FirstOrDefault();

            // Without a campaign or a balance, both available and total points are 0.
            var balance = 0;
            if (campaign?.Balance != null)
            {
                balance = System.Convert.ToInt32(campaign.Balance);
            }
            string status = null;

            // The chosen campaign's description is shown as the fidelity status.
            if (campaign?.Description != null)
                status = campaign.Description;

            // Only status "A" counts as active here, so a null status gives Inactive.
            var cardInfo = new CardInfo
            {

                AvailablePointsAmount = balance,
                BlockedPointsAmount = 0,
                CardStatus = (cardItem.Status == "A" ? CardStatus.Active : CardStatus.Inactive),
                FidelityStatus = status,
                TotalPointsAmount = balance,
            };
            // BlockedPointsAmount is always 0, so available and total points carry the same
            // balance.
            return new FidelityResponse { CardInfo = cardInfo };
        }

        /// <summary>
        /// A refund is exported like a sale; the "RE" reason and "-" signs come from the cart's
        /// negative TransactionSign, not from pointsAmount.
        /// </summary>
        public override FidelityResponse RefundPurchaseEvent(ShoppingCart shoppingCart, int pointsAmount)
        {
            // As in AddPoints, the returned amount is truncated to an int and export exceptions
            // reach the caller.
            int pointsAmountReturned = (int)ExportReceipt(shoppingCart);
            return new FidelityResponse
            {
                CardInfo = new CardInfo
                {
                    PointsAdjustment = pointsAmountReturned

                }
            };
        }
    }

}
