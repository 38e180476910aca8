using Newtonsoft.Json;
using RestSharp;
using RestSharp.Authenticators;
using System;

namespace PromoEngine.Fidelity.Tooling
{
    /// <summary>
    /// REST client of the ModalSource CRM, signed in with HTTP Basic credentials.
    /// </summary>
    public class ModalSourceApiClient
    {
        private readonly RestClient _client;

        public ModalSourceApiClient(string endpoint, string username, string password)
        {
            _client = new RestClient(endpoint) { Authenticator = new HttpBasicAuthenticator(username, password) };
        }

        /// <summary>
        /// Reads the card's balance, status and warnings; a failed call throws.
        /// </summary>
        public ModalSourceResponse GetCardInfo(string barcode)
        {
            var request = new RestRequest("cards/{barcode}", Method.GET);
            request.AddUrlSegment("barcode", barcode);
            var response = _client.Execute(request);
            if (!response.IsSuccessful)
                throw new Exception($"ModalSource card lookup failed: {(int)response.StatusCode} {response.ErrorMessage}");
            return JsonConvert.DeserializeObject<ModalSourceResponse>(response.Content);
        }
    }
}
