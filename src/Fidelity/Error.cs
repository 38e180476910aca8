namespace PromoEngine.Fidelity
{
    /// <summary>
    /// Why a job failed: a code, the system's message and one to show the cashier.
    /// </summary>
    public class Error
    {
        public string Code { get; set; }
        public string SystemErrorMessage { get; set; }
        public string UserFriendlyMessage { get; set; }
    }
}
