/*
 * Checks StoreSettings.GetSettingFromDataBase against a row the test inserts for store 9, register
 * 3, and checks that an unknown engine name is refused.
 */
using PromoEngine.Fidelity;
using System;
using Xunit;

namespace PromoEngine.Tests
{
    [Collection("StandIns")]
    public class SettingsTests
    {
        private readonly StandInsFixture _standIns;

        public SettingsTests(StandInsFixture standIns)
        {
            _standIns = standIns;
        }

        [Fact]
        public void SettingIsReadForItsStoreAndRegisterElseTheDefault()
        {
            // The value keeps its spaces so the two reads differ: ' Welcome ' as stored, and
            // 'Welcome' when the last argument is true.
            _standIns.Execute("INSERT INTO StoreSettings (StoreId, CashRegister, Section, SettingName, SettingValue) VALUES (@Store, @Register, '', 'Greeting', ' Welcome ')", "@Store", 9, "@Register", 3);
            string cs = _standIns.ConnectionString;

            Assert.Equal(" Welcome ", StoreSettings.GetSettingFromDataBase(cs, 9, 3, "Greeting", null, "", "none"));
            Assert.Equal("Welcome", StoreSettings.GetSettingFromDataBase(cs, 9, 3, "Greeting", null, "", "none", true));
            // Register 4 of the same store gets the default, not register 3's value.
            Assert.Equal("none", StoreSettings.GetSettingFromDataBase(cs, 9, 4, "Greeting", null, "", "none"));
            Assert.Equal("none", StoreSettings.GetSettingFromDataBase(cs, 9, 3, "Farewell", null, "", "none"));
        }

        [Fact]
        public void CreateRefusesAnUnknownEngine()
        {
            Assert.Throws<ArgumentException>(() => _standIns.Create("Nope"));
        }
    }
}
