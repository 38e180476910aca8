// Stand-in for the WebNet and ModalSource CRM REST services, for running PromoEngine here.
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PromoEngine.ApiClient;
using PromoEngine.ApiClient.ResponseModels;
using PromoEngine.Fidelity.Tooling;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace StoreServers
{
    /// <summary>
    /// Stand-in for the WebNet CRM and the ModalSource CRM REST services, not the services
    /// themselves: HTTP on 127.0.0.1, under /webnet/ and /modalsource/, serving the cards of
    /// stubs/Cards.json with HTTP Basic credentials from the same file. A WebNet receipt earns
    /// each campaign of its card the campaign's rate times the receipt amount.
    /// </summary>
    public sealed class CrmStandIn : IDisposable
    {
        private readonly JObject _data = JObject.Parse(Resources.Read("Cards.json"));
        private readonly WebApplication _app;

        /// <summary>
        /// The WebNet receipts received, in order.
        /// </summary>
        public List<WebNetCRMTransactionEnvelope> Transactions { get; } = new List<WebNetCRMTransactionEnvelope>();

        public int Port { get; }

        /// <summary>
        /// Listens on the port; 0 takes a free one.
        /// </summary>
        public CrmStandIn(int port)
        {
            var builder = WebApplication.CreateSlimBuilder();
            builder.Logging.ClearProviders();
            builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
            _app = builder.Build();
            var webNet = (JObject)_data["webNet"];
            var modalSource = (JObject)_data["modalSource"];
            _app.MapGet("/webnet/cards/{barcode}", (HttpContext context, string barcode) =>
                Authorized(context, webNet) ? Json(GetCard(webNet, barcode)) : Results.Unauthorized());
            _app.MapPost("/webnet/transactions", async (HttpContext context) =>
            {
                if (!Authorized(context, webNet))
                    return Results.Unauthorized();
                string body = await new StreamReader(context.Request.Body).ReadToEndAsync();
                return Json(SendTransaction(webNet, JsonConvert.DeserializeObject<WebNetCRMTransactionEnvelope>(body)));
            });
            _app.MapGet("/modalsource/cards/{barcode}", (HttpContext context, string barcode) =>
            {
                if (!Authorized(context, modalSource))
                    return Results.Unauthorized();
                lock (_data)
                {
                    var card = FindCard(modalSource, barcode);
                    return card == null ? Results.NotFound() : Json(card.ToObject<ModalSourceResponse>());
                }
            });
            _app.StartAsync().Wait();
            Port = new Uri(_app.Urls.First()).Port;
        }

        public void Dispose()
        {
            _app.StopAsync().Wait();
        }

        /// <summary>
        /// Blocks until the program is asked to stop (Ctrl+C or SIGTERM).
        /// </summary>
        public void WaitForShutdown()
        {
            _app.WaitForShutdown();
        }

        private static bool Authorized(HttpContext context, JObject service)
        {
            string expected = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes($"{service["username"]}:{service["password"]}"));
            return context.Request.Headers.Authorization.ToString() == expected;
        }

        private static IResult Json(object reply)
        {
            return Results.Text(JsonConvert.SerializeObject(reply), "application/json");
        }

        /// <summary>
        /// The card by its number or new number; callers hold the lock on the data.
        /// </summary>
        private static JObject FindCard(JObject service, string barcode)
        {
            return service["cards"].Cast<JObject>().FirstOrDefault(c => (string)c["card"] == barcode || (string)c["newCard"] == barcode);
        }

        /// <summary>
        /// An unknown number comes back as a card entry with ResponseCard 1.
        /// </summary>
        private WebNetCRMGetCardRespons GetCard(JObject webNet, string barcode)
        {
            lock (_data)
            {
                var card = FindCard(webNet, barcode);
                var item = card == null ? new CardItem { Card = barcode, ResponseCard = 1 } : card.ToObject<CardItem>();
                return new WebNetCRMGetCardRespons { Response = 0, Cards = new List<CardItem> { item } };
            }
        }

        /// <summary>
        /// Each campaign of the card takes in its rate times the amount, rounded down, negative for
        /// a "-" receipt, and its balance moves by as much.
        /// </summary>
        private WebNetCRMSendTransactionRespons SendTransaction(JObject webNet, WebNetCRMTransactionEnvelope transaction)
        {
            lock (_data)
            {
                Transactions.Add(transaction);
                var header = transaction.Header;
                if (header.ClientId != (string)webNet["clientId"])
                    return new WebNetCRMSendTransactionRespons { Response = 2, ResponseMsg = "Unknown client id " + header.ClientId };
                var card = header.Card == null ? null : FindCard(webNet, header.Card);
                if (card == null)
                    return new WebNetCRMSendTransactionRespons { Response = 3, ResponseMsg = "Unknown card " + header.Card };
                var reply = new WebNetCRMSendTransactionRespons { Response = 0, ResponseMsg = "OK", Campaigns = new List<WebNetCRMCampaignRespons>() };
                foreach (var campaign in card["campaign"].Cast<JObject>())
                {
                    decimal points = Math.Floor((decimal)campaign["rate"] * header.Amount);
                    if (header.SignAmount == "-")
                        points = -points;
                    campaign["balance"] = (decimal)campaign["balance"] + points;
                    reply.Campaigns.Add(new WebNetCRMCampaignRespons { Type = (string)campaign["type"], IncomingAmountTotal = points });
                }
                return reply;
            }
        }
    }
}
