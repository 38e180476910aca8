using PromoEngine.Fidelity;
using StoreServers;
using System;
using System.Data.SqlClient;

namespace PromoEngine.Tests
{
    /// <summary>
    /// Starts the SQL Server and CRM stand-ins on free ports and points the seeded settings at them.
    /// </summary>
    public sealed class StandInsFixture : IDisposable
    {
        public SqlServerStandIn Sql { get; } = new SqlServerStandIn(0);
        public CrmStandIn Crm { get; } = new CrmStandIn(0);
        public string ConnectionString => $"Data Source=127.0.0.1,{Sql.Port};Initial Catalog=Store;User ID=pos;Password=pos;Encrypt=false";

        public StandInsFixture()
        {
            Execute("UPDATE StoreSettings SET SettingValue = @Url WHERE SettingName = 'DalmeviaCRMEndpoint'", "@Url", $"http://127.0.0.1:{Crm.Port}/webnet/");
            Execute("UPDATE StoreSettings SET SettingValue = @Url WHERE SettingName = 'IdexeCRMEndpoint'", "@Url", $"http://127.0.0.1:{Crm.Port}/modalsource/");
        }

        /// <summary>
        /// Runs a statement with its parameters, given as name and value pairs.
        /// </summary>
        public void Execute(string sql, params object[] parameters)
        {
            using (var connection = new SqlConnection(ConnectionString))
            using (var command = new SqlCommand(sql, connection))
            {
                connection.Open();
                for (int i = 0; i < parameters.Length; i += 2)
                    command.Parameters.AddWithValue((string)parameters[i], parameters[i + 1]);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates an engine as a host does: FidelityDefaults first, then FidelityEngine.Create.
        /// </summary>
        public FidelityEngine Create(string engineName, int cashRegister = 1)
        {
            FidelityDefaults.RemoteConnectionString = ConnectionString;
            FidelityDefaults.StoreId = 1;
            FidelityDefaults.CashRegister = cashRegister;
            return FidelityEngine.Create(engineName);
        }

        public void Dispose()
        {
            Crm.Dispose();
            Sql.Dispose();
        }
    }
}
