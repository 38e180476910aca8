// Starts the stand-ins for SQL Server and the two CRMs; none of them is the real server.
using System;

namespace StoreServers
{
    /// <summary>
    /// Starts the stand-ins for the store's SQL Server and for the WebNet and ModalSource CRMs on
    /// 127.0.0.1: StoreServers [sqlPort] [httpPort], 14330 and 5080 by default.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            int sqlPort = args.Length > 0 ? int.Parse(args[0]) : 14330;
            int httpPort = args.Length > 1 ? int.Parse(args[1]) : 5080;
            var sql = new SqlServerStandIn(sqlPort);
            var crm = new CrmStandIn(httpPort);
            Console.WriteLine($"SQL Server stand-in on 127.0.0.1,{sql.Port}; CRM stand-ins on http://127.0.0.1:{crm.Port}/webnet/ and /modalsource/");
            crm.WaitForShutdown();
        }
    }
}
