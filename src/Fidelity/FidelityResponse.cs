namespace PromoEngine.Fidelity
{
    /// <summary>
    /// Result of an engine job: the card's points, the contact, or the error that stopped it.
    /// </summary>
    public class FidelityResponse
    {
        public CardInfo CardInfo { get; set; }
        public Error Error { get; set; }
        public Contact contactInfo { get; set; }
    }
}
