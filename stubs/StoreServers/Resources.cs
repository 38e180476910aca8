// Part of the stand-ins for SQL Server and the two CRMs.
using System.IO;

namespace StoreServers
{
    /// <summary>
    /// Part of the stand-ins: reads the schema, seed and card files built into this program.
    /// </summary>
    internal static class Resources
    {
        public static string Read(string name)
        {
            using (var reader = new StreamReader(typeof(Resources).Assembly.GetManifestResourceStream(name)))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
