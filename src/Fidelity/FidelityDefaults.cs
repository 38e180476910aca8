namespace PromoEngine.Fidelity
{
    /// <summary>
    /// Store database, store and cash register that an engine made with FidelityEngine.Create works
    /// for; the host sets them before it creates an engine.
    /// </summary>
    public static class FidelityDefaults
    {
        public static string RemoteConnectionString { get; set; }
        public static int StoreId { get; set; }
        public static int CashRegister { get; set; }
    }
}
