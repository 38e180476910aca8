using Newtonsoft.Json;
using PromoEngine.ApiClient.ResponseModels;
using RestSharp;
using RestSharp.Authenticators;
using System;

namespace PromoEngine.ApiClient
{
    /// <summary>
    /// REST client of the WebNet CRM, signed in with HTTP Basic credentials. Bodies are written
    /// and read with Newtonsoft, so the models' JsonProperty keys hold on the wire.
    /// </summary>
    public class WebNetCRMApiClient
    {
        private readonly RestClient _client;

        public WebNetCRMApiClient(string endpoint, string username, string password)
        {
            _client = new RestClient(endpoint) { Authenticator = new HttpBasicAuthenticator(username, password) };
        }

        /// <summary>
        /// Looks a card up by its number.
        /// </summary>
        public WebNetCRMGetCardRespons GetCard(string barcode)
        {
            var request = new RestRequest("cards/{barcode}", Method.GET);
            request.AddUrlSegment("barcode", barcode);
            return Execute<WebNetCRMGetCardRespons>(request);
        }

        /// <summary>
        /// Sends a receipt, which earns or gives back the card's points.
        /// </summary>
        public WebNetCRMSendTransactionRespons SendTransaction(WebNetCRMTransactionEnvelope transaction)
        {
            var request = new RestRequest("transactions", Method.POST);
            request.AddParameter("application/json", JsonConvert.SerializeObject(transaction), ParameterType.RequestBody);
            return Execute<WebNetCRMSendTransactionRespons>(request);
        }

        /// <summary>
        /// A call that fails or answers other than 2xx throws.
        /// </summary>
        private T Execute<T>(RestRequest request)
        {
            var response = _client.Execute(request);
            if (!response.IsSuccessful)
                throw new Exception($"WebNet CRM call {request.Resource} failed: {(int)response.StatusCode} {response.ErrorMessage}");
            return JsonConvert.DeserializeObject<T>(response.Content);
        }
    }
}
