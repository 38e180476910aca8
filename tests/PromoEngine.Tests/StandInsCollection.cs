using Xunit;

namespace PromoEngine.Tests
{
    /// <summary>
    /// The tests share the stand-ins and FidelityDefaults, so they run one at a time.
    /// </summary>
    [CollectionDefinition("StandIns")]
    public class StandInsCollection : ICollectionFixture<StandInsFixture>
    {
    }
}
