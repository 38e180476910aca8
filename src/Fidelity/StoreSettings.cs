using System.Data.SqlClient;

namespace PromoEngine.Fidelity
{
    /// <summary>
    /// Reads the settings stored per store and cash register in the StoreSettings table.
    /// </summary>
    public static class StoreSettings
    {
        /// <summary>
        /// Returns the value stored for the store, register, section and name, or defaultValue
        /// when there is no row. A null connection opens one from connectionString; "" is the
        /// general section; trim drops the blanks around the stored value.
        /// </summary>
        public static string GetSettingFromDataBase(string connectionString, int storeId, int cashRegister, string name, SqlConnection connection, string section, string defaultValue, bool trim = false)
        {
            var ownConnection = connection == null ? new SqlConnection(connectionString) : null;
            using (ownConnection)
            {
                ownConnection?.Open();
                string query = "SELECT SettingValue FROM StoreSettings WHERE StoreId = @StoreId AND CashRegister = @CashRegister AND Section = @Section AND SettingName = @SettingName";
                using (var command = new SqlCommand(query, connection ?? ownConnection))
                {
                    command.Parameters.AddWithValue("@StoreId", storeId);
                    command.Parameters.AddWithValue("@CashRegister", cashRegister);
                    command.Parameters.AddWithValue("@Section", section);
                    command.Parameters.AddWithValue("@SettingName", name);
                    var value = command.ExecuteScalar() as string;
                    if (value == null)
                        return defaultValue;
                    return trim ? value.Trim() : value;
                }
            }
        }
    }
}
