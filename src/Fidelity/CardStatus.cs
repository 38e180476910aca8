namespace PromoEngine.Fidelity
{
    /// <summary>
    /// Whether a loyalty card may be used.
    /// </summary>
    public enum CardStatus
    {
        Active,
        Inactive
    }
}
