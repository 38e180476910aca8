/*
 * Looks up a card through a SOAP service with stored credentials, turning the returned points
 * balance text into an integer and wrapping it, the balance date and the description in a card
 * info object.
 */
namespace PromoEngine
{
    using System;
    using PromoEngine.RALRIROFidelityWS;

    public class RALRIROFidelityEngine : IFidelityEngine
    {
        /// <summary>
        /// Built once in the constructor and sent with every lookup.
        /// </summary>
        private LoginObject login;

        public RALRIROFidelityEngine(string userId, string password)
        {
            login = new LoginObject() { UserId = userId, Password = password };
        }

        public ICardInfo GetCardInfo(string cardBarcode)
        {
            try
            {
                // Each call creates and disposes its own client, with open, send and receive
                // limited to five seconds.
                using (wsIdexeSoapClient client = new wsIdexeSoapClient())
                {
                    client.Endpoint.Binding.OpenTimeout = new TimeSpan(0, 0, 5);
                    client.Endpoint.Binding.SendTimeout = new TimeSpan(0, 0, 5);
                    client.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 0, 5);
                    InfoCartaResult infoCartaResult = client.InfoCarta(login, cardBarcode);

                    int pointsBalance = 0;
                    // Null or non-integer text, such as "12,5", raises an exception.
                    if (!int.TryParse(infoCartaResult.saldopuntivirtuale, out pointsBalance))
                        throw new Exception("Saldo punti non coretto.");
                    return new RALRIROCardInfo(pointsBalance, infoCartaResult.saldodata, infoCartaResult.descrizione);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
